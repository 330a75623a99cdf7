// The request bodies of several operations were generated into lanraTec.brivoNix; the handler and the client
// (namespace daltebex.MailXml10 / global) name them unqualified.
global using lanraTec.brivoNix;
