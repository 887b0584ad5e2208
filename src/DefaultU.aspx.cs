/*
 * Produces the client-side map script for the main page and handles its menu clicks by storing the
 * choice in session state. A lookup button flips the session flag CheckLookUp and redirects to the
 * same page. Script() then reads that flag and joins fixed JavaScript fragments for the legacy
 * Google Maps API (GMap2, GEvent) into one script element. When the flag is off, clicking the map
 * drops a marker and shows its coordinates. When it is on, clicking draws a square and marks every
 * built-in sample point that falls inside it.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace BingMapProjectBetaVersion
{
    /// <summary>
    /// A mutable coordinate pair; Script() treats X as latitude and Y as longitude, since pointX
    /// values are compared against the clicked lat.
    /// </summary>
    internal class cPoint
    {
        private double _x;
        private double _y;

        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public cPoint(double x, double y)
        {
            this._x = x;
            this._y = y;
        }
    }

    public partial class Default : System.Web.UI.Page
    {
        //Data point
        private cPoint[] _Point = new cPoint[]
        {
            new cPoint(37.44624,-122.11544),
            new cPoint(37.44338,-122.10943),
            new cPoint(37.44338,-122.11303),
            new cPoint(37.43193,-122.09981),
            new cPoint(37.4292,-122.09655),
            new cPoint(37.42906,-122.09947),
            new cPoint(37.4352,-122.13792),
            new cPoint(37.43861,-122.14479),
            new cPoint(37.44474,-122.12591)

        };

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void tt_Click(object sender, ImageClickEventArgs e)
        {
            Session["MenuTab"] = "tt";
        }
        protected void td_Click(object sender, ImageClickEventArgs e)
        {
            Session["MenuTab"] = "td";
        }
        /// <summary>
        /// Toggles CheckLookUp between "yes" and "", treating null like empty, so the first click
        /// in a new session turns lookup on; Redirect(url) ends the response, and the fresh GET
        /// rebuilds Script() with the new flag.
        /// </summary>
        protected void LookUp_Click(object sender, ImageClickEventArgs e)
        {
            string check = Session["CheckLookUp"] as string;
            if ((check == "") || (check == null))
            {
                Session["CheckLookUp"] = "yes";
            }
            else
                Session["CheckLookUp"] = "";
            Response.Redirect("DefaultU.aspx");

        }
        /// <summary>
        /// The four left-menu handlers all write the same LeftMenu key, so only the latest choice
        /// survives; this class never reads it back.
        /// </summary>
        protected void duongdi_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "duongdi";
        }
        protected void lienhe_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "lienhe";
        }
        protected void didong_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "didong";
        }
        protected void huongdan_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "huongdan";
        }

        /// <summary>
        /// Returns a complete script element; fragments deliberately leave braces open for later
        /// fragments to close, so their concatenation order must be kept.
        /// </summary>
        public string Script()
        {
            // Opens initialize() and the compatibility if-block, centering at 37.4419,-122.1419
            // with zoom 13; script4 closes both.
            string line = @"<script language='JavaScript'> 
                                    var centerLatitude = 10.779622500015304;
                                    var centerLongitude = 106.68488502502441;
                                    var startZoom = 13;
                                    var map;

                                    function initialize() {
                                        if (GBrowserIsCompatible()) {
                                            map = new GMap2(document.getElementById('mapDiv'));
                                            var location = new GLatLng(37.4419, -122.1419);                                         
                                            map.setCenter(location, startZoom);";

            //allow the user to click the map to create a marker
            string script1 = @"       //allow the user to click the map to create a marker
                                            GEvent.addListener(map, 'click', function (overlay, latlng) {
                                                var marker = new GMarker(latlng)
                                                map.addOverlay(marker);
                                            });";

            //allow the user to click the map to create a bubble
            string script2 = @"       GEvent.addListener(map, 'click', function (overlay, latlng) {
                                                map.openInfoWindow(latlng, document.createTextNode(latlng.lat()+';'+latlng.lng()));
                                            });";

            // Click handler drawing a square 0.01 degrees each way around the click: a click at
            // 37.44,-122.11 spans 37.43–37.45 and -122.12 to -122.10. The handler is left open so
            // the point arrays and loop land inside it.
            string script3 = @"        GEvent.addListener(map, 'click', function(overlay, latlng) {
                                              var lat = latlng.lat();
                                              var lon = latlng.lng();
                                              var latOffset = 0.01;
                                              var lonOffset = 0.01;
                                              var pointX = new Array();
                                              var pointY = new Array()
                                              var polygon = new GPolygon([
                                                //A
                                                new GLatLng(lat+latOffset, lon - lonOffset),
                                                //B
                                                new GLatLng(lat + latOffset, lon+ lonOffset),
                                                //C
                                                new GLatLng(lat - latOffset, lon+ lonOffset),
                                                //D
                                                new GLatLng(lat-latOffset, lon - lonOffset),
                                                //A
                                                new GLatLng(lat+latOffset, lon - lonOffset)
                                              ], '#f33f00', 5, 1, '#ff0000', 0.2);
                                              map.addOverlay(polygon);";

            // Builds assignments filling the pointX/pointY arrays declared in script3, e.g. i=0
            // gives "pointX[0] = 37.44624;pointY[0] = -122.11544;"; InvariantCulture keeps a dot
            // decimal separator, since a comma-decimal server culture would break the JavaScript.
            string strPointX = "pointX[";
            string strPointY = "pointY[";
            string temp = "";

            //Start code c#
            for (int i = 0; i < _Point.Count(); i++)
            {
                temp += strPointX + i + "] = " + _Point[i].X.ToString(CultureInfo.InvariantCulture) + ";";
                temp += strPointY + i + "] = " + _Point[i].Y.ToString(CultureInfo.InvariantCulture) + ";";

            }

            // Marks each point inside the square: for a click at 37.44,-122.11, point 0
            // (37.44624,-122.11544) passes, while point 3 fails because -122.09981 exceeds
            // -122.10.
            string script33 = @"        for (var i = 0; i < pointX.length; i++) {
                                                    if (((parseFloat(pointX[i].toString()) <= (lat + latOffset)) && (parseFloat(pointX[i].toString()) >= (lat - latOffset))) && ((parseFloat(pointY[i].toString()) <= (lon + lonOffset)) && (parseFloat(pointY[i].toString()) >= (lon - lonOffset)))) {
                                                        var newlatlng = new GLatLng(pointX[i],pointY[i]);
                                                        var marker = new GMarker(newlatlng)
                                                        map.addOverlay(marker);
                                                    }
                                                }";

            // Closes the click listener opened in script3.
            string script3End = @" });";

            //End script
            string script4 = @"map.setUIToDefault();
                                        }
                                    }
                                    window.onload = initialize;
                                    window.onunload = GUnload;
                           </script>";

            string scriptTotal = "";

            //If script CheckLookUp is not empty....
            string check = Session["CheckLookUp"] as string;
            // Lookup mode must join script3, temp, script33 and script3End in that order, since
            // temp refers to arrays script3 declares and script3End closes what script3 opened.
            // Otherwise script1 and script2 both register click listeners, so one click adds a
            // marker and also opens a "lat;lng" window.
            if (check != "" && check != null)
            {
                scriptTotal = line + script3 + temp + script33 + script3End + script4;
            }
            else
                //...else
                scriptTotal = line + script1 + script2 + script4;

            return scriptTotal;
        }
    }
}
