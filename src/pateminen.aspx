<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="pateminen.aspx.cs" Inherits="agricoord.pateminen" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>pateminen</title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <h2>pateminen</h2>
    </div>
    </form>
</body>
</html>
