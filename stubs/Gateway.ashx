<%@ WebHandler Language="C#" Class="PELMETIA.Stubs.Gateway" %>
