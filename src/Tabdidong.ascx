<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Tabdidong.ascx.cs" Inherits="BingMapProjectBetaVersion.didong" %>
<h3>Di động</h3>
<p>Trang bản đồ cũng mở được trên trình duyệt của điện thoại.</p>
