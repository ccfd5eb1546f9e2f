<%@ Page Language="C#" Inherits="Heartbeat" AutoEventWireup="true" %>
