<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Home - Listings</title>
</head>
<body>
    <h1>Listings</h1>
    <p>
        <a href="Directory/BusinessSearch">Directory search</a> |
        <a href="Products/ProductSearch">Products search</a> |
        <a href="Professionals/ProfessionalSearch">Professionals search</a> |
        <a href="SignIn/SignIn">Sign in</a> |
        <a href="SignIn/CreateAccount">Create account</a> |
        <a href="Membership/MemberSignUp">Membership sign-up</a> |
        <a href="MyTechSupport/MySupport">Tech support</a> |
        <a href="Marketing/MarketingStation">Marketing</a> |
        <a href="TribalBusiness/MyBusinessWorkstation">Tribal business workstation</a>
    </p>
</body>
</html>
