/*
 * Turns the SESEmailRequest element of a wbNPS root into a list of email items and hands the whole
 * list to the SES helper in one SendEMail call. Each child of the request becomes one item, and
 * that child's own children are matched by name to the item's fields. Any exception inside the try
 * block is caught and written both to SESEmailResponse.Error and to the root's Exception, with
 * angle brackets escaped. A rejected attachment path is one such exception. Calls on one instance
 * are serialized by a lock.
 */
using System;
using System.IO;
using daltebex.Helpers.Misc;
using daltebex.DABOX.SES;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using Xml.Schema.Linq;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    //==================
    // ***ID 8007***
    // SES
    // ===================

    public class ServiceSES
    {
        /// <summary>
        /// Per-instance lock: two Run calls on the same ServiceSES run one after another, while
        /// separate instances do not block each other.
        /// </summary>
        private object _threadLocker = new object();

        public wbNPS Run(wbNPS aRoot, bool testMode)
        {
            lock (_threadLocker)
            {
                // This is read before the try block, so a missing SES node throws to the caller
                // instead of being reported in SESEmailResponse.
                var sesElement = aRoot.SES.SESEmailRequest;

                var SESItems = new List<daltebex.DABOX.SES.SES.SESItem>();

                try
                {
                    var endPointHelpers = new daltebex.DABOX.SES.SES();

                    // Every child of the request is taken as one email, whatever its element name.
                    foreach (var i in sesElement.Untyped.Elements())
                    {
                        var emlItem = new daltebex.DABOX.SES.SES.SESItem();

                        // Children with unlisted names are ignored. For the single-value fields a
                        // repeated element overwrites the earlier one. Recipients and Attachments
                        // append instead, so two Recipients blocks merge into one list.
                        foreach (XElement eml in i.Elements())
                        {
                            if(eml.Name == "SendFrom")
                            {
                                emlItem.SendFrom = eml.Value;
                            }
                            if (eml.Name == "SenderName")
                            {
                                emlItem.SenderName = eml.Value;
                            }
                            if (eml.Name == "SenderEmail")
                            {
                                emlItem.SenderEmail = eml.Value;
                            }
                            if (eml.Name == "Subject")
                            {
                                emlItem.Subject = eml.Value;
                            }
                            if (eml.Name == "Recipients")
                            {
                                // Only direct Recipient children count, and other elements inside
                                // Recipients are skipped.
                                var recipients = eml.Nodes().OfType<XElement>().Where(p => p.Name == "Recipient").Select(p => p.Value);
                                emlItem.Recipients.AddRange(recipients);
                            }
                            if(eml.Name == "ReplyTo")
                            {
                                emlItem.ReplyTo = eml.Value;
                            }
                            if (eml.Name == "Body")
                            {
                                emlItem.Body = eml.Value;
                            }
                            if (eml.Name == "Attachments")
                            {
                                // Attachments are file paths taken from FilePath children, not
                                // file contents. Each must lie inside the current folder, where the
                                // request's relative paths lead; any other path fails the request.
                                var attachments = eml.Nodes().OfType<XElement>().Where(p => p.Name == "FilePath").Select(p => p.Value).ToList();
                                // A trailing separator is forced so the prefix test matches whole
                                // folder names. With folder C:\work\, a path resolving to
                                // C:\work2\a.pdf fails the StartsWith test.
                                var folder = Directory.GetCurrentDirectory().TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                                // GetFullPath resolves relative paths against the current
                                // directory. With C:\work\ as that directory, ..\a.pdf becomes
                                // C:\a.pdf and is rejected. Only the first offending path is named
                                // in the message.
                                var outside = attachments.FirstOrDefault(p => !Path.GetFullPath(p).StartsWith(folder, StringComparison.OrdinalIgnoreCase));
                                if (outside != null)
                                    throw new UnauthorizedAccessException(string.Format("Attachment {0} is outside the folder {1}", outside, folder));
                                emlItem.Attachments.AddRange(attachments);
                            }
                        }
                        SESItems.Add(emlItem);
                    }
                    
                    // Sending starts only after every item is built, so an error while reading any
                    // item means no email of the request is sent.
                    endPointHelpers.SendEMail(SESItems);
                    // On success the root is returned without a SESEmailResponse being set.
                    return aRoot;
                }
                catch (Exception ex)
                {
                    // A fresh response replaces any SESEmailResponse already on the root.
                    var response = new wbNPS.SESLocalType.SESEmailResponseLocalType();
                    var msgWrapper = new XTypedElement();

                    msgWrapper.Untyped.Value = ex.GetExceptionMessage();
                    // The message is escaped for angle brackets only; "&" is left as is. For
                    // example "a<b>" becomes "a&lt;b&gt;".
                    var encodeExceptionMsg = msgWrapper.Untyped.Value.Replace("<", "&lt;")
                                                                     .Replace(">", "&gt;");

                    msgWrapper.Untyped.Value = encodeExceptionMsg;
                    response.Error = msgWrapper;
                    aRoot.SES.SESEmailResponse = response;
                    aRoot.Exception = encodeExceptionMsg;
                    return aRoot;
                }
            }
        }

    }
}
