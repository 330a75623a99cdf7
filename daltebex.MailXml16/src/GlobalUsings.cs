// The client (daltebex.MailXml16) names the message contracts of EMSWebservices.TransportationPort and the
// ServiceModelEx [ServiceParameterTracer] and the request bodies generated into DalteBex.Assets.TalviRix.MailXmlTm
// unqualified.
global using EMSWebservices;
global using ServiceModelEx;
global using DalteBex.Assets.TalviRix.MailXmlTm;
