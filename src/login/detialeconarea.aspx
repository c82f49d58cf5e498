<%@ Page Title="Economic area details" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="detialeconarea.aspx.cs" Inherits="agricoord.login.detialeconarea" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Economic area details</h2>
    <asp:Label ID="Label1" runat="server" Text="Farmers in the area" />
    <asp:GridView ID="GridView1" runat="server" />
    <asp:Label ID="Label2" runat="server" Text="Crops in the area" />
    <asp:GridView ID="GridView2" runat="server" />
</asp:Content>
