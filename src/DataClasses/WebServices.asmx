<%@ WebService Language="C#" CodeBehind="WebServices.cs" Class="agricoord.DataClasses.WebServices" %>
