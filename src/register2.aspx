<%@ Page Title="Register as a farmer" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="register2.aspx.cs" Inherits="agricoord.register2" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Register as a farmer</h2>
    <asp:Label ID="Label1" runat="server" Text="User name" AssociatedControlID="username" />
    <asp:TextBox ID="username" runat="server" />
    <asp:Label ID="usernamemessage" runat="server" /><br />
    <asp:Label ID="Label2" runat="server" Text="Password" AssociatedControlID="password" />
    <asp:TextBox ID="password" runat="server" TextMode="Password" />
    <asp:Label ID="passwordmessage" runat="server" /><br />
    <asp:Label ID="Label3" runat="server" Text="Confirm password" AssociatedControlID="confirmpassword" />
    <asp:TextBox ID="confirmpassword" runat="server" TextMode="Password" /><br />
    <asp:Label ID="Label4" runat="server" Text="Name" AssociatedControlID="Farmername" />
    <asp:TextBox ID="Farmername" runat="server" />
    <asp:Label ID="namemessage" runat="server" /><br />
    <asp:Label ID="Label5" runat="server" Text="Phone number" AssociatedControlID="Phonenumber" />
    <asp:TextBox ID="Phonenumber" runat="server" />
    <asp:Label ID="phonenomessage" runat="server" /><br />
    <asp:Label ID="Label6" runat="server" Text="Contact details" AssociatedControlID="Contactdetails" />
    <asp:TextBox ID="Contactdetails" runat="server" />
    <asp:Label ID="contactmessage" runat="server" /><br />
    <asp:Label ID="Label7" runat="server" Text="Economic area (number)" AssociatedControlID="econarea" />
    <asp:TextBox ID="econarea" runat="server" />
    <asp:Label ID="econareamessage" runat="server" /><br />
    <asp:Button ID="Button1" runat="server" Text="Register" OnClick="Button1_Click" />
</asp:Content>
