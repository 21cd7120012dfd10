<%@ WebService Language="C#" Class="PELMETIA.Stubs.WS_MobileAPI" %>
