// Stand-in for the Google Maps API v2 script, which can't be had here: a plain area with no tiles,
// and only what the map page calls. A click calls each 'click' handler with (null, the GLatLng of
// that point); markers are drawn as dots, polygons as outlines, an info window as a box at its point.
function GBrowserIsCompatible() { return true; }
function GUnload() { }
function GLatLng(lat, lng) {
    this.lat = function () { return lat; };
    this.lng = function () { return lng; };
}
function GMarker(latlng) { this.points = [latlng]; }
function GPolygon(points, strokeColor) { this.points = points; this.color = strokeColor; }
var GEvent = {
    addListener: function (source, name, handler) {
        (source.listeners[name] = source.listeners[name] || []).push(handler);
    }
};
function GMap2(div) {
    var svgNS = 'http://www.w3.org/2000/svg', map = this, center, scale;
    var svg = document.createElementNS(svgNS, 'svg'), box = document.createElement('div');
    svg.style.cssText = 'position:absolute;left:0;top:0;width:100%;height:100%';
    box.style.cssText = 'position:absolute;display:none;background:#fff;border:1px solid #888;padding:4px';
    div.style.position = 'relative';
    div.style.background = '#e5e3df';
    div.appendChild(svg);
    div.appendChild(box);
    this.listeners = {};
    function toPixel(p) {
        return [div.clientWidth / 2 + (p.lng() - center.lng()) * scale,
                div.clientHeight / 2 - (p.lat() - center.lat()) * scale];
    }
    this.setCenter = function (latlng, zoom) { center = latlng; scale = 256 * Math.pow(2, zoom) / 360; };
    this.setUIToDefault = function () { };
    this.addOverlay = function (overlay) {
        var xy = overlay.points.map(toPixel);
        var shape = document.createElementNS(svgNS, overlay.color ? 'polyline' : 'circle');
        if (overlay.color) shape.setAttribute('points', xy.join(' '));
        else { shape.setAttribute('cx', xy[0][0]); shape.setAttribute('cy', xy[0][1]); shape.setAttribute('r', 5); }
        shape.setAttribute('stroke', overlay.color || 'red');
        shape.setAttribute('fill', overlay.color ? 'none' : 'red');
        svg.appendChild(shape);
    };
    this.openInfoWindow = function (latlng, node) {
        var xy = toPixel(latlng);
        box.replaceChildren(node);
        box.style.left = xy[0] + 'px';
        box.style.top = xy[1] + 'px';
        box.style.display = 'block';
    };
    div.addEventListener('click', function (e) {
        var r = div.getBoundingClientRect();
        var latlng = new GLatLng(center.lat() - (e.clientY - r.top - div.clientHeight / 2) / scale,
                                 center.lng() + (e.clientX - r.left - div.clientWidth / 2) / scale);
        (map.listeners.click || []).forEach(function (handler) { handler(null, latlng); });
    });
}
