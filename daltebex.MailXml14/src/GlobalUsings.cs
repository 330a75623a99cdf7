// The handler (daltebex.MailXml14) names the client of the Identification service unqualified; it and its
// contracts were generated into Primavera.Web.Services.WebReference1.
global using Primavera.Web.Services.WebReference1;
