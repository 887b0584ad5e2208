<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Tabhuongdan.ascx.cs" Inherits="BingMapProjectBetaVersion.huongdan" %>
<h3>Hướng dẫn</h3>
<p>Nhấp vào bản đồ để đánh dấu một điểm và xem toạ độ của nó.</p>
<p>Nhấn Tra cứu, rồi nhấp vào bản đồ để tìm các điểm dữ liệu ở gần.</p>
