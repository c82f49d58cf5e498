<%@ Page Title="My farming plans" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="farmingplan.aspx.cs" Inherits="agricoord.login.farmingplan" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>My farming plans</h2>
    <asp:Label ID="Label1" runat="server" Text="Crop name, planting date and acres of each plan" />
    <asp:GridView ID="GridView1" runat="server" />
    <asp:Label ID="Label2" runat="server" />
    <asp:TextBox ID="TextBox1" runat="server" />
    <asp:Button ID="Button1" runat="server" Text="Refresh" />
    <asp:Label ID="Label3" runat="server" />
</asp:Content>
