<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="KomentarzePodRysunkiem.Default" %>

<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Komentarze pod rysunkiem</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="Image1" runat="server" ImageUrl="~/Rysunek.png" AlternateText="Rysunek" BorderWidth="1" />
        <p><asp:Label ID="Label3" runat="server"></asp:Label></p>
        <asp:Label ID="Label1" runat="server" Text="Komentarz:" AssociatedControlID="TextBox1"></asp:Label>
        <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TextBox1" ErrorMessage="Wpisz komentarz."></asp:RequiredFieldValidator>
        <br />
        <asp:Label ID="Label2" runat="server" Text="Ocena:" AssociatedControlID="DropDownList1"></asp:Label>
        <asp:DropDownList ID="DropDownList1" runat="server">
            <asp:ListItem>wybierz ocenę</asp:ListItem>
            <asp:ListItem>1</asp:ListItem>
            <asp:ListItem>2</asp:ListItem>
            <asp:ListItem>3</asp:ListItem>
            <asp:ListItem>4</asp:ListItem>
            <asp:ListItem>5</asp:ListItem>
        </asp:DropDownList>
        <asp:Button ID="Button1" runat="server" Text="Dodaj komentarz" OnClick="Button1_Click" />
    </form>
</body>
</html>
