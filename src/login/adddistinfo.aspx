<%@ Page Title="Economic areas" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="adddistinfo.aspx.cs" Inherits="agricoord.login.adddistinfo" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Economic areas</h2>
    <asp:GridView ID="GridView1" runat="server" />
    <asp:Label ID="Label1" runat="server" Text="Economic area name" AssociatedControlID="TextBox1" />
    <asp:TextBox ID="TextBox1" runat="server" />
    <asp:Button ID="Button1" runat="server" Text="Show" OnClick="Button1_Click" />
    <asp:Label ID="Label2" runat="server" />
</asp:Content>
