<%@ Control Language="C#" Inherits="Progressbar" %>
