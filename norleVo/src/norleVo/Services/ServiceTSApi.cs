/*
 * Handles a TSApi request carried inside a wbNPS root object and writes the outcome back into that
 * same object. Run reads the Action. For CREATE_TICKET it builds a ticket either from the raw XML
 * text of InputFile or from the request's Ticket fields passed through ClearString, then calls
 * TSApiHelper.CreateTicket. The returned code and body fill TSApiResponse, set aRoot.Exception on
 * a non-200 code, and may be written to OutputFile. Exceptions raised while handling the request
 * become a response with Code -1 rather than being propagated.
 */
using System;
using System.IO;
using System.Linq;
using daltebex.DABOEF.TSApi;
using wbXMLRequest;

namespace norleVo.Services
{
    public class ServiceTSApi
    {
        /// <summary>
        /// Lock object held per instance, so calls to Run on the same instance run one at a time,
        /// while separate instances do not block each other.
        /// </summary>
        private object _threadLocker = new object();

        /// <summary>
        /// Returns the same aRoot it was given, changed in place, so callers read TSApiResponse and
        /// Exception from the object they passed in.
        /// </summary>
        public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot)
        {
            lock (_threadLocker)
            {
                var TSApi = aRoot.TSApi;

                try
                {
                    var helper = new TSApiHelper();

                    // Action is upper-cased with the invariant culture, so "create_ticket" also
                    // matches; a null Action throws here, and the outer catch reports it with Code
                    // -1.
                    switch (TSApi.TSApiRequest.Action.ToUpperInvariant())
                    {
                        case "CREATE_TICKET":
                            OutputData result = null;

                            // Rejects a request that sets both sources before either one is read,
                            // so no ticket is created when the source is ambiguous.
                            if (!string.IsNullOrEmpty(TSApi.TSApiRequest.InputFile) &&
                                TSApi.TSApiRequest.Ticket != null)
                            {
                                throw new NotSupportedException(
                                    "TSApiRequest.Ticket and TSApiRequest.InputFile cannot be used together. Only one of them should be defined.");
                            }

                            // When InputFile is present, the whole file is read and passed as XML;
                            // its contents are not run through ClearString.
                            if (!string.IsNullOrEmpty(TSApi.TSApiRequest.InputFile) &&
                                File.Exists(TSApi.TSApiRequest.InputFile))
                            {
                                string xml = null;
                                using (var reader = new StreamReader(TSApi.TSApiRequest.InputFile))
                                {
                                    xml = reader.ReadToEnd();
                                }

                                result = helper.CreateTicket(xml);
                            }
                            else if (!string.IsNullOrEmpty(TSApi.TSApiRequest.InputFile) &&
                                     !File.Exists(TSApi.TSApiRequest.InputFile))
                            {
                                // A named but absent InputFile fails here; Ticket cannot serve as
                                // a fallback because setting both was already rejected above.
                                throw new FileNotFoundException(string.Format("File {0} doesn't exist",
                                    TSApi.TSApiRequest.InputFile));
                            }
                            else if (TSApi.TSApiRequest.Ticket != null)
                            {
                                // Each string field is unescaped by ClearString, the Description
                                // pieces are joined with no separator before that, and an unset
                                // IsVisibleOnPortal becomes false.
                                var ticket = new Ticket
                                {
                                    CompanyName = ClearString(TSApi.TSApiRequest.Ticket.CompanyName),
                                    DataFolder = ClearString(TSApi.TSApiRequest.Ticket.DataFolder),
                                    ContactEMail = ClearString(TSApi.TSApiRequest.Ticket.ContactEMail),
                                    Description = ClearString(string.Join(string.Empty, TSApi.TSApiRequest.Ticket.Description)),
                                    FirstName = ClearString(TSApi.TSApiRequest.Ticket.FirstName),
                                    GroupName = ClearString(TSApi.TSApiRequest.Ticket.GroupName),
                                    IsVisibleOnPortal = TSApi.TSApiRequest.Ticket.IsVisibleOnPortal.GetValueOrDefault(),
                                    LastName = ClearString(TSApi.TSApiRequest.Ticket.LastName),
                                    Name = ClearString(TSApi.TSApiRequest.Ticket.Name),
                                    PhoneNumber = ClearString(TSApi.TSApiRequest.Ticket.PhoneNumber),
                                    ProductName = ClearString(TSApi.TSApiRequest.Ticket.ProductName),
                                    ProgramFolder = ClearString(TSApi.TSApiRequest.Ticket.ProgramFolder),
                                    RegCode = ClearString(TSApi.TSApiRequest.Ticket.RegCode),
                                    ReportedVersion = ClearString(TSApi.TSApiRequest.Ticket.ReportedVersion),
                                    Severity = ClearString(TSApi.TSApiRequest.Ticket.Severity),
                                    StatementFolder = ClearString(TSApi.TSApiRequest.Ticket.StatementFolder),
                                    SupportIssue = ClearString(TSApi.TSApiRequest.Ticket.SupportIssue),
                                    TicketStatusID = ClearString(TSApi.TSApiRequest.Ticket.TicketStatusID),
                                    TicketTypeName = ClearString(TSApi.TSApiRequest.Ticket.TicketTypeName)
                                };
                                // If Attachments or its File list is absent, null is passed
                                // instead of an array.
                                result = helper.CreateTicket(new SupportTicket { Ticket = ticket },
                                    TSApi.TSApiRequest.Attachments?
                                        .File?.ToArray());
                            }
                            else
                            {
                                throw new NotSupportedException("TSApiRequest.Ticket and TSApiRequest.InputFile are null. One of them should be defined.");
                            }

                            // An existing response object is reused, and only its Code and Message
                            // are overwritten.
                            if (TSApi.TSApiResponse == null)
                            {
                                TSApi.TSApiResponse =
                                    new wbXMLRequest.wbNPS.TSApiLocalType.TSApiResponseLocalType();
                            }

                            TSApi.TSApiResponse.Code = result.Code;
                            // For example, Code 500 with an empty body gives "Request Failed",
                            // while Code 500 with a body uses that body as the message.
                            TSApi.TSApiResponse.Message = result.Code == 200 ? "Success" : 
                                string.IsNullOrEmpty(result.Body) ? "Request Failed" : result.Body;

                            if (result.Code != 200)
                            {
                                aRoot.Exception = "Request Failed";
                            }

                            // The write has its own try so that a failed write keeps the ticket's
                            // Code and Message and only replaces aRoot.Exception with the write
                            // error.
                            try
                            {
                                // The body is written even when the code is not 200, so the output
                                // file also records failure responses.
                                if (!string.IsNullOrWhiteSpace(TSApi.TSApiRequest.OutputFile))
                                {
                                    using (var writer = new StreamWriter(TSApi.TSApiRequest.OutputFile))
                                    {
                                        writer.Write(result.Body);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                aRoot.Exception = string.Format("Cannot write Output file {0}. Message: {1}", TSApi.TSApiRequest.OutputFile, daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(ex));
                            }
                            break;
                        default:
                            throw new NotSupportedException(string.Format("Unknown Action {0}", TSApi.TSApiRequest.Action));
                    }
                }
                catch (Exception ex)
                {
                    // The response may still be null here when the failure happened before it was
                    // created, for example on an unknown Action or a missing input file.
                    if (TSApi.TSApiResponse == null)
                    {
                        TSApi.TSApiResponse =
                            new wbXMLRequest.wbNPS.TSApiLocalType.TSApiResponseLocalType();
                    }

                    TSApi.TSApiResponse.Message = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(ex);
                    // Code -1 marks an exception raised during handling, as opposed to a code
                    // taken from the CreateTicket result.
                    TSApi.TSApiResponse.Code = -1;
                    aRoot.Exception = "Request Failed";
                    return aRoot;
                }
            }

            return aRoot;
        }

        private string ClearString(string inputString)
        {
            return inputString?.Replace(@"\r", "\r").Replace(@"\n", "\n").Replace(@"\u0026", "&")
                .Replace(@"\u003c", "<").Replace(@"\u003e", ">");
        }
    }
}
