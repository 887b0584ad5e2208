<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Tablienhe.ascx.cs" Inherits="BingMapProjectBetaVersion.lienhe" %>
<h3>Liên hệ</h3>
<p>Mọi góp ý xin gửi về nhóm thực hiện đồ án.</p>
