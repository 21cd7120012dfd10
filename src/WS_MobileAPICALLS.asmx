<%@ WebService Language="C#" CodeBehind="WS_MobileAPICALLS.asmx.cs" Class="PELMETIA.WS_MobileAPICALLS" %>
