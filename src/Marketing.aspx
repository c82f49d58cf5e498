<%@ Page Title="Marketing" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="Marketing.aspx.cs" Inherits="agricoord.Marketing" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Marketing</h2>
</asp:Content>
