<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CalbeLia.aspx.cs" Inherits="CalbeLiaWeb.CalbeLia" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <meta charset="utf-8" />
    <title>CalbeLia</title>
</head>
<body>
    <form id="form1" runat="server">
        <object id="viewer" classid="clsid:8C3D3705-1100-4D52-9D04-7E9A435CE220" width="100%" height="600"></object>
        <script type="text/javascript">document.getElementById("viewer").LoadFromWeb(location.href);</script>
    </form>
</body>
</html>
