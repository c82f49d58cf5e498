<%@ Page Title="Login" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="agricoord.Login" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Login</h2>
    User name <asp:TextBox ID="TextBox2" runat="server" /><br />
    Password <asp:TextBox ID="TextBox3" runat="server" TextMode="Password" /><br />
    <asp:Button ID="Button1" runat="server" Text="Login" OnClick="Button1_Click" />
</asp:Content>
