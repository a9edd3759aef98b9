<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Warmup.aspx.cs" Inherits="EVBERA.Web.Projects.Warmup" EnableEventValidation="true" ValidateRequestMode="Disabled" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <div>
        </div>
    </form>
</body>
</html>
