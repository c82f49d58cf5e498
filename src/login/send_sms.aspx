<%@ Page Title="Send an SMS" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="send_sms.aspx.cs" Inherits="agricoord.login.send_sms" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Send an SMS</h2>
    Caller number <asp:TextBox ID="TextBox1" runat="server" /><br />
    Message <asp:TextBox ID="TextBox2" runat="server" Columns="80" /><br />
    <asp:Button ID="Button1" runat="server" Text="Send" OnClick="Button1_Click" /><br />
    <asp:Label ID="Label1" runat="server" />
</asp:Content>
