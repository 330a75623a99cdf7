/*
 * Sends a MailXML request from a wbNPS root through a WebServiceHandler and places the reply back
 * into the root. The request element's inner XML is prefixed with an XML declaration and sent with
 * the root's credentials, service name, registration ID and process ID. The reply is searched for
 * a MailXML Fault, and either the fault or the whole reply root is renamed DalteBexMailXMLResponse
 * and stored as the response. Calls are serialized by an instance lock, and exceptions become
 * aRoot.Exception.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using daltebex.CommonX.Structures;
using daltebex.Helpers.Misc;
using daltebex.MailXml14;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
  public class ServiceMailXml14
  {
    // class level object that makes all calls to requests thread safe
    private readonly object _threadLocker = new object();

    /// <summary>
    /// Execute call
    /// </summary>
    public wbNPS Run(wbNPS aRoot, bool testMode)
    {
      var iRoot = aRoot;

      lock (_threadLocker)
      {
        var iMailXml_ID = aRoot.MailXml_ID;
        var iDalteBexMailXMLRequest = iMailXml_ID.DalteBexMailXMLRequest;

        // A missing request returns the root untouched, with no exception set.
        if (iDalteBexMailXMLRequest == null)
          return iRoot;

        try
        {
          var proxyCredentials = new Helpers.ProxyCredentials(aRoot);
          var proxySettings = new WebProxySettings(
            proxyCredentials.ConnectViaProxy,
            proxyCredentials.Host,
            proxyCredentials.Port,
            proxyCredentials.User,
            proxyCredentials.Password,
            proxyCredentials.ProxyType,
            proxyCredentials.DoNotCache,
            proxyCredentials.KeepAlive,
            proxyCredentials.Secure
            );

          string userId = iMailXml_ID.UserID;
          string password = iMailXml_ID.Password;
          string serviceName = iMailXml_ID.ServiceName;
          string registrationId = iMailXml_ID.RegistrationID;
          string processId = iMailXml_ID.ProcessID;

          var requestReader = iDalteBexMailXMLRequest.Untyped.CreateReader();
          // MoveToContent positions the reader on the request element, so ReadInnerXml yields only
          // its children, without the wrapper element itself.
          requestReader.MoveToContent();

          string mailXmlRequest = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + requestReader.ReadInnerXml();

          var serviceHandler = new WebServiceHandler(testMode, userId, password, serviceName, mailXmlRequest, registrationId, processId);

          var outputXmlDoc = XmlReader.Create(new StringReader(serviceHandler.Run()));

          if (outputXmlDoc.NameTable != null)
          {
            var xmlNamespaceManager = new XmlNamespaceManager(outputXmlDoc.NameTable);
            var xmlDocument = XDocument.Load(outputXmlDoc);

            // This prefix exists only for the XPath below, and it must map to the namespace the
            // service uses for Fault elements, or faults are not recognised.
            xmlNamespaceManager.AddNamespace("mailxml", "http://idealliance.org/Specs/mailxml14.0A/mailxml_id");

            XElement faultElement;

            XElement dalteBexMailXMLResponse;

            // The // axis searches the whole reply, so the first Fault at any depth is returned in
            // place of the full reply.
            faultElement = xmlDocument.XPathSelectElement("//mailxml:Fault", xmlNamespaceManager);

            if (faultElement == null)
            {
              dalteBexMailXMLResponse = xmlDocument.Root;
            }
            else
            {
              Trace.WriteLine("MailXml Fault Encountered");
              Trace.WriteLine("=========================");
              Trace.WriteLine(faultElement.ToString());
              Trace.WriteLine("=========================");
              Trace.WriteLine("Compare to returned XML");
              Trace.WriteLine("=========================");

              dalteBexMailXMLResponse = faultElement;
            }

            // rename the root to  DalteBexMailXMLResponse
            if (dalteBexMailXMLResponse != null)
            {
              // Assigning a plain string name places the element in no namespace, while its
              // children keep their own names.
              dalteBexMailXMLResponse.Name = "DalteBexMailXMLResponse";
            }

            var dalteBexMailXMLResponseLocalTy = new wbNPS.MailXml_IDLocalType.DalteBexMailXMLResponseLocalType
            {
              Untyped = dalteBexMailXMLResponse
            };

            iMailXml_ID.DalteBexMailXMLResponse = dalteBexMailXMLResponseLocalTy;
          }
        }
        catch (Exception ex)
        {
          aRoot.Exception = StringHelpers.GetExceptionMessage(ex);
          return aRoot;
        }
      }

      return aRoot;
    }
  }
}
