<%@ Application Inherits="CarInventory21.WebApiApplication" Language="C#" %>
