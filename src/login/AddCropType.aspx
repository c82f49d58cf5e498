<%@ Page Title="Add a crop type" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="AddCropType.aspx.cs" Inherits="agricoord.login.AddCropType" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Add a crop type</h2>
    Economic area
    <asp:DropDownList ID="EconArea" runat="server" DataSourceID="LinqDataSource1" DataTextField="location" DataValueField="econid" />
    <asp:LinqDataSource ID="LinqDataSource1" runat="server" ContextTypeName="agricoord.DataClasses.LinqData" TableName="Econareas" /><br />
    Price <asp:TextBox ID="CropPrice" runat="server" /><br />
    Crop name <asp:TextBox ID="CropName" runat="server" /><br />
    Maturation time <asp:TextBox ID="MaturationTime" runat="server" /><br />
    <asp:Button ID="Submit" runat="server" Text="Submit" OnClick="Submit_Click" />
    <asp:Button ID="Reset" runat="server" Text="Reset" OnClick="Reset_Click" />
</asp:Content>
