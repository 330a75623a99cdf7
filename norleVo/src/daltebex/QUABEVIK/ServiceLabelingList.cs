/*
 * Handles labeling-list service requests. Run first tests the database connection. It then builds
 * a LabelingListServiceLayer against the server that test reported and dispatches on the
 * upper-cased ServiceRequested name to one of eight lookups or updates. Each list case calls the
 * service layer, turns any Errors into aRoot.Exception, and otherwise copies the returned records
 * into a newly created response element through a matching Write...Response helper. In every list
 * case except the CRRT one, a result of more than 10 records is saved by WriteResponseToXML to a
 * timestamped file under LLPathForReturnedXMLFile, and the response element's content is replaced
 * by a message naming that file. Every path that does not throw returns the same aRoot object,
 * filled in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Drawing.Printing;
using System.IO;

using daltebex.DABOEF;
using daltebex.DABOEF.AutomaticDataUpdates;
using daltebex.DABOEF.LLUtility;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using wbLOG = daltebex.Helpers.Files.LogWriter;

namespace daltebex.QUABEVIK
{
  public class ServiceLabelingList
  {
    #region  Local Variables 
    /// <summary>
    /// Run holds this lock for the whole request, so concurrent Run calls on the same instance
    /// execute one after another. Separate instances each have their own locker and do not block
    /// each other.
    /// </summary>
    private object _threadLocker = new object(); 
    #endregion 
  
    #region  Test Methods

    /// <summary>
    /// Results and failures are written into aRoot rather than thrown. Exceptions raised by the
    /// helpers or the service layer are not caught here and leave Run.
    /// </summary>
    public wbXMLRequest.wbNPS Run(wbXMLRequest.wbNPS aRoot, bool testMode)
    {
      lock (_threadLocker)
      {
        wbXMLRequest.wbNPS.LLLocalType llRoot = aRoot.LL;

        DbHelperInstance dbHelper = new DbHelperInstance();
        string sqlServerName = string.Empty;

        string wbDBXml = dbHelper.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);
        // The test fills sqlServerName by ref for the service layer below. On failure the request
        // stops here with the helper's SqlConnectionErrorMessage, and no service is dispatched.
        if (!dbHelper.GetServerNameTestDBConnection(wbDBXml, ref sqlServerName, LogWriter.WriteExceptionLog))
        {
          aRoot.Exception = "Connection to database could not be established. Reason: " + dbHelper.SqlConnectionErrorMessage;
          return aRoot;
        }

        string LLPathForReturnedXMLFile = llRoot.LLPathForReturnedXMLFile;
        // initialize servicelayer clase
        LabelingListServiceLayer wbIEMailInterfaceS = new LabelingListServiceLayer("wbDBModel", "wbDB", sqlServerName);
        
        // Init runs once for every request before dispatch; the LL_INIT_REQUEST case calls it
        // again to obtain the MailInit it returns.
        wbIEMailInterfaceS.Init(true);  // override set to true

        // Upper-casing makes the match case-insensitive, e.g. "ll_init_request" selects
        // LL_INIT_REQUEST. A name that matches no case leaves aRoot without any response or
        // exception.
        string serviceRequested = llRoot.ServiceRequested.ToUpper();
        switch (serviceRequested)
        {
          #region LL_Init_Request
          case "LL_INIT_REQUEST":
            {
              // The response element is created before the call, so on error it stays attached but
              // empty, next to the Exception text.
              aRoot.LL.LLInitResponse = new wbXMLRequest.wbNPS.LLLocalType.LLInitResponseLocalType();
              wbXMLRequest.wbNPS.LLLocalType.LLInitResponseLocalType initResponse = aRoot.LL.LLInitResponse;

              // call method in LLLib
              MailInit lllInit = wbIEMailInterfaceS.Init(true);  // override set to true

              // Errors are checked before the result is used; break leaves the switch and skips
              // WriteInitResponse.
              if (wbIEMailInterfaceS.Errors.Count > 0)
              {
                StringBuilder errorString = CreateErrorString(wbIEMailInterfaceS.Errors);
                aRoot.Exception = errorString.ToString();

                break;
              }

              // A null MailInit with no errors leaves the empty response element as it is.
              if (lllInit != null)
              {
                WriteInitResponse(lllInit, initResponse);
              }
            }
            break;
          #endregion LL_Init_Request

          #region LL_ListCin_Request
          case "LL_LISTCIN_REQUEST":
            {
              wbXMLRequest.wbNPS.LLLocalType.LLListCinRequestLocalType listCinRequest = llRoot.LLListCinRequest;

              List<CinInfo> lllCinList = new List<CinInfo>();
              // Without an LLListCinRequest no response element is created and the case ends with
              // nothing written.
              if (listCinRequest != null)
              {
                aRoot.LL.LLListCinResponse = new wbXMLRequest.wbNPS.LLLocalType.LLListCinResponseLocalType();
                wbXMLRequest.wbNPS.LLLocalType.LLListCinResponseLocalType listCinResponse = aRoot.LL.LLListCinResponse;

                string mClass = string.Empty;
                string mType = string.Empty;
                string mSortation = string.Empty;
                string mSubtype = string.Empty;
                string mOriginZip = string.Empty;
                string mDestinationZip = string.Empty;
                string mCIN = string.Empty;
                bool mDropShipped = true;
                bool mIsPallet = true;

                mClass = listCinRequest.Class;
                mType = listCinRequest.Type;
                mSortation = listCinRequest.Sortation;
                mSubtype = listCinRequest.SubType;
                mOriginZip = listCinRequest.OriginZip;
                mDestinationZip = listCinRequest.DestinationZip;
                mCIN = listCinRequest.CIN;
                mDropShipped = listCinRequest.dropShipped;
                mIsPallet = listCinRequest.IsPallet;

                // call method in LLLib
                lllCinList = wbIEMailInterfaceS.ListCin(mClass, mType, mSortation, mSubtype, mOriginZip, mDestinationZip, mCIN, mDropShipped, mIsPallet);

                // As in the other list cases, errors win over results: even if some records came
                // back, only the joined error text is reported.
                if (wbIEMailInterfaceS.Errors.Count > 0)
                {
                  StringBuilder errorString = CreateErrorString(wbIEMailInterfaceS.Errors);
                  aRoot.Exception = errorString.ToString();

                  break;
                }

                // An empty result leaves the response element present but without an LLCins list.
                if (lllCinList.Count <= 0) break;

                WriteListCinResponse(lllCinList, listCinResponse);
                
                // The threshold is inclusive: up to 10 records stay inline in the response, while
                // 11 or more are also saved to a file. After saving, the response content is
                // replaced by the file message or by the save error text.
                if (lllCinList.Count <= 10)
                {
                  break;
                }
              
                // more than 10 records, write output file
                listCinResponse.Untyped.Value = WriteResponseToXML(LLPathForReturnedXMLFile, listCinResponse.Untyped);
              }
            }
            break;
          #endregion LL_ListCin_Request

          #region LL_ListLLCSZ_Request 
          case "LL_LISTLLCSZ_REQUEST":
            {
              wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZRequestLocalType listLLCSZRequest = llRoot.LLListLLCSZRequest;

              List<LLCSZ> LLCSZList = new List<LLCSZ>();
              if (listLLCSZRequest != null)
              {
                aRoot.LL.LLListLLCSZResponse = new wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZResponseLocalType();
                wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZResponseLocalType listLLCSZResponse = aRoot.LL.LLListLLCSZResponse;

                // The fields are passed positionally to ListLLCSZ; swapping two of these string
                // arguments would still compile but would change the meaning of the query.
                string mRecordType = listLLCSZRequest.RecordType;
                string mZipKey = listLLCSZRequest.ZipKey;
                string mCity = listLLCSZRequest.City;
                string mState = listLLCSZRequest.StateID;
                string mZipCode = listLLCSZRequest.ZipCode;
                string mZipTag = listLLCSZRequest.ZipTag;
                string mCondition = listLLCSZRequest.Condition;
                string mCls = listLLCSZRequest.Cls;
                string mOriginZip = listLLCSZRequest.OriginZip;

                // call method in LLLib
                LLCSZList = wbIEMailInterfaceS.ListLLCSZ(mRecordType, mZipKey, mCity, mState, mZipCode, mZipTag, mCondition, mCls, mOriginZip);

                if (wbIEMailInterfaceS.Errors.Count > 0)
                {
                  StringBuilder errorString = CreateErrorString(wbIEMailInterfaceS.Errors);
                  aRoot.Exception = errorString.ToString();
                  break;
                }

                // An empty list ends the case with the empty response element.
                if (LLCSZList.Count <= 0) break;

                WriteListCSZResponse(LLCSZList, listLLCSZResponse);

                if (LLCSZList.Count <= 10)
                {
                  break;  // 10 records or less
                }

                // write to file path requested for more than 10 records
                listLLCSZResponse.Untyped.Value = WriteResponseToXML(LLPathForReturnedXMLFile, listLLCSZResponse.Untyped);
              }
            }

            break;
          #endregion LL_Lookup_LLCSZ_Request 

          #region LL_ListLLCSZStateID_Request
          case "LL_LISTLLCSZSTATEID_REQUEST":
            {
              // Unlike the other list cases, this one has no request element to check. It always
              // creates the response and calls ListLLCSZStateID without any filter arguments.
              List<LLState> LLCSZStateList = new List<LLState>();
              aRoot.LL.LLListLLCSZStateIDResponse = new wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZStateIDResponseLocalType();
              wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZStateIDResponseLocalType listLLCSZStateResponse = aRoot.LL.LLListLLCSZStateIDResponse;

              // call method in LLLib
              LLCSZStateList = wbIEMailInterfaceS.ListLLCSZStateID();

              if (wbIEMailInterfaceS.Errors.Count > 0)
              {
                StringBuilder errorString = CreateErrorString(wbIEMailInterfaceS.Errors);
                aRoot.Exception = errorString.ToString();

                break;
              }

              if (LLCSZStateList.Count <= 0) break;

              WriteListStateResponse(LLCSZStateList, listLLCSZStateResponse);

              if (LLCSZStateList.Count <= 10)
              {
                break;  // 10 records or less
              }

              // write to file path requested for more than 10 records
              listLLCSZStateResponse.Untyped.Value = WriteResponseToXML(LLPathForReturnedXMLFile, listLLCSZStateResponse.Untyped);
            }
            break;
          #endregion LL_ListLLCSZStateID_Request

          #region LL_ListLLOMX_Request 
          case "LL_LISTLLOMX_REQUEST":
            {
              wbXMLRequest.wbNPS.LLLocalType.LLListLLOMXRequestLocalType listLLOMXRequest = llRoot.LLListLLOMXRequest;
              List<LLOMX> LLOMXList = new List<LLOMX>();

              // A missing request ends the case before any response element is added.
              if (listLLOMXRequest == null) break;
              aRoot.LL.LLListLLOMXResponse = new wbXMLRequest.wbNPS.LLLocalType.LLListLLOMXResponseLocalType();
              wbXMLRequest.wbNPS.LLLocalType.LLListLLOMXResponseLocalType listLLOMXResponse = aRoot.LL.LLListLLOMXResponse;

              string mRecordType = listLLOMXRequest.RecordType;
              string mOriginZip = listLLOMXRequest.OriginZip;
              string mCity = listLLOMXRequest.City;
              string mState = listLLOMXRequest.StateID;
              string mDestinationZip= listLLOMXRequest.DestinationZip;

              // call method in LLLib
              LLOMXList = wbIEMailInterfaceS.ListLLOMX(mRecordType, mOriginZip, mCity, mState, mDestinationZip);

              if (wbIEMailInterfaceS.Errors.Count > 0)
              {
                StringBuilder errorString = CreateErrorString(wbIEMailInterfaceS.Errors);
                aRoot.Exception = errorString.ToString();

                break;
              }

              // With no records the response stays empty, and WriteResponseToXML is not reached.
              if (LLOMXList.Count <= 0) break;

              WriteListOMXResponse(LLOMXList, listLLOMXResponse);

              if (LLOMXList.Count <= 10)
              {
                break;  // 10 records or less
              }

              // write to file path requested for more than 10 records
              listLLOMXResponse.Untyped.Value = WriteResponseToXML(LLPathForReturnedXMLFile, listLLOMXResponse.Untyped);
            }
            break;
          #endregion LL_ListLLOMX_Request

          #region LL_ListMailACT_Request 
          case "LL_LISTMAILACT_REQUEST":
            {
              wbXMLRequest.wbNPS.LLLocalType.LLListMailActRequestLocalType listMailActRequest = llRoot.LLListMailActRequest;
              List<LLOMX> LLOMXList = new List<LLOMX>();

              // A missing request ends the case before any response element is added.
              if (listMailActRequest == null) break;

              aRoot.LL.LLListMailActResponse = new wbXMLRequest.wbNPS.LLLocalType.LLListMailActResponseLocalType();
              wbXMLRequest.wbNPS.LLLocalType.LLListMailActResponseLocalType listmailActResponse = aRoot.LL.LLListMailActResponse;

              string mZip = listMailActRequest.Zip;

              // call method in LLLib
              List<LLMailAirport> mailActResponse = wbIEMailInterfaceS.ListMailACT(mZip);

              if (wbIEMailInterfaceS.Errors.Count > 0)
              {
                StringBuilder errorString = CreateErrorString(wbIEMailInterfaceS.Errors);
                aRoot.Exception = errorString.ToString();

                break;
              }

              // With no airports the response stays empty; 11 or more go to a file as in the other
              // list cases.
              if (mailActResponse.Count <= 0) break;

              WriteListMailActResponse(mailActResponse, listmailActResponse);

              if (mailActResponse.Count <= 10)
              {
                break;  // 10 records or less
              }

              // write to file path requested for more than 10 records
              listmailActResponse.Untyped.Value = WriteResponseToXML(LLPathForReturnedXMLFile, listmailActResponse.Untyped);
            }
            break;
          #endregion LL_ListMailACT_Request

          #region LL_UpdMailACT_Request 
          case "LL_UPDMAILACT_REQUEST":
            {
              wbXMLRequest.wbNPS.LLLocalType.LLUpdMailActRequestLocalType updMailActRequest = llRoot.LLUpdMailActRequest;
              // There is no Errors check in this case: whatever UpdateMailACT returns becomes the
              // response directly. A missing request leaves no response.
              if (updMailActRequest == null) break;

              string mZip = updMailActRequest.Zip;
              string mCode = updMailActRequest.Code;

              // call method in LLLib
              aRoot.LL.LLUpdMailActResponse = wbIEMailInterfaceS.UpdateMailACT(mZip, mCode);

              break;
            }
          #endregion LL_UpdMailACT_Request 

          #region LL_ListMailCRRT_Request 
          case "LL_LISTMAILCRRT_REQUEST":
            {
              wbXMLRequest.wbNPS.LLLocalType.LLListMailCRRTRequestLocalType listMailCRRTRequest = llRoot.LLListMailCRRTRequest;

              List<MailCRRT> mailCRRTList = new List<MailCRRT>();
              // The response element is only created when a request element is present.
              if (listMailCRRTRequest != null)
              {
                aRoot.LL.LLListMailCRRTResponse = new wbXMLRequest.wbNPS.LLLocalType.LLListMailCRRTResponseLocalType();
                wbXMLRequest.wbNPS.LLLocalType.LLListMailCRRTResponseLocalType listMailCRRTResponse = aRoot.LL.LLListMailCRRTResponse;

                string mOrder = listMailCRRTRequest.Order;
                string mCode = listMailCRRTRequest.Code;

                // call method in LLLib
                mailCRRTList = wbIEMailInterfaceS.ListMailCRRT(mOrder, mCode);

                if (wbIEMailInterfaceS.Errors.Count > 0)
                {
                  StringBuilder errorString = CreateErrorString(wbIEMailInterfaceS.Errors);
                  aRoot.Exception = errorString.ToString();

                  break;
                }

                if (mailCRRTList.Count <= 0) break;

                // CRRT results are always returned inline: unlike the other list cases there is no
                // 10-record file threshold.
                WriteListMailCRRTResponse(mailCRRTList, listMailCRRTResponse);
              }
            }
            break;
          #endregion LL_ListMailCRRT_Request 
        }
      }
      return aRoot;
    }
    #endregion Test Methods
    #region Support Methods

    /// <summary>
    /// The header is passed to the constructor without a line break, so the first error follows it
    /// on the same line. AppendLine ends each error with a newline, so ["A","B"] gives "Errors
    /// occurs during process:A", newline, "B", newline. An empty list yields only the header.
    /// </summary>
    private StringBuilder CreateErrorString(List<string> errors)
    {
      StringBuilder errorString = new StringBuilder("Errors occurs during process:");
      foreach (string error in errors)
      {
        errorString.AppendLine(error);
      }
      return errorString;
    }

    #region Write Response File

    /// <summary>
    /// Each of the four lists on rt is replaced with a new container before it is filled, so a
    /// second call does not duplicate entries. Each MailClassInit becomes one class-type element
    /// that holds one Class and one ClassNumber value.
    /// </summary>
    private void WriteInitResponse(MailInit mailInit, wbXMLRequest.wbNPS.LLLocalType.LLInitResponseLocalType rt)
    {
      rt.LLMailTypeList = new wbXMLRequest.wbNPS.LLLocalType.LLInitResponseLocalType.LLMailTypeListLocalType();
      foreach (string item in mailInit.LLMailTypeList)
      {
        rt.LLMailTypeList.MailType.Add(item);
      }

      rt.LLMailClassList = new wbXMLRequest.wbNPS.LLLocalType.LLInitResponseLocalType.LLMailClassListLocalType();
      foreach (MailClassInit item in mailInit.LLMailClassList)
      {
        wbXMLRequest.wbNPS.LLLocalType.LLInitResponseLocalType.LLMailClassListLocalType.LLMailClassTypeLocalType tempItem = new wbXMLRequest.wbNPS.LLLocalType.LLInitResponseLocalType.LLMailClassListLocalType.LLMailClassTypeLocalType();
        tempItem.Class.Add(item.Class);
        tempItem.ClassNumber.Add(item.ClassNumber);
        rt.LLMailClassList.LLMailClassType.Add(tempItem);
      }

      rt.LLMailSortationList = new wbXMLRequest.wbNPS.LLLocalType.LLInitResponseLocalType.LLMailSortationListLocalType();
      foreach (string item in mailInit.LLMailSortationList)
      {
        rt.LLMailSortationList.MailSortation.Add(item);
      }

      rt.LLMailSubTypeList = new wbXMLRequest.wbNPS.LLLocalType.LLInitResponseLocalType.LLMailSubTypeListLocalType();
      foreach (string item in mailInit.LLMailSubTypeList)
      {
        rt.LLMailSubTypeList.MailSubType.Add(item);
      }
    }

    /// <summary>
    /// Saves rt to a file and returns text that the caller stores into rt's own Value. That text is
    /// a message with the full path on success, or the exception message on failure, so a failed
    /// save is reported inside the response instead of being thrown.
    /// </summary>
    private string WriteResponseToXML(string LLPathForReturnedFiles, XElement rt)
    {
      // The name joins rt.Name with the UTC time in the sortable "s" format, with dashes and
      // colons turned into underscores, giving Name_yyyy_MM_ddTHH_mm_ss.xml. A namespaced element
      // name appears as {namespace}local. Two saves of the same element within one second produce
      // the same name.
      string fileName = string.Format("{0}_{1}.xml", rt.Name, DateTime.UtcNow.ToString("s").Replace("-","_").Replace(":","_"));
      System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

      try
      {
        // LL service could run under different user account and therefore LLPathForReturnedFiles 
        // could have wrong permission  to create and save file

        if (!LLPathForReturnedFiles.EndsWith("\\"))
        {
          // A trailing backslash lets the file name be appended by plain concatenation; a path
          // that already ends in one is left alone. A null path throws here inside the try and is
          // returned as the exception message.
          LLPathForReturnedFiles += "\\";
        }

        if (!Directory.Exists(LLPathForReturnedFiles))
        {
          // CreateDirectory also creates any missing parent folders of the path.
          Directory.CreateDirectory(LLPathForReturnedFiles);
        }

        // Saves rt together with its child records, which the caller filled beforehand. This must
        // happen before the caller assigns rt.Value, because setting an XElement's Value replaces
        // all of its child nodes with that text.
        rt.Save(LLPathForReturnedFiles + fileName);
      }
      catch (Exception e)
      {
        // On any failure in the steps above, the formatted exception text is returned in place of
        // the success message, and no exception reaches Run.
        return StringHelpers.GetExceptionMessage(e);
      }

      return string.Format("Count exceed 10 and result was saved to xml file {0}", LLPathForReturnedFiles + fileName);
    }

    /// <summary>
    /// Builds a new LLCins container and copies each CinInfo into it field by field. The only
    /// renamed field is Class, which is stored as Cls.
    /// </summary>
    private void WriteListCinResponse(List<CinInfo> cinList, wbXMLRequest.wbNPS.LLLocalType.LLListCinResponseLocalType rt)
    {
      int logCount = 0;

      rt.LLCins = new wbXMLRequest.wbNPS.LLLocalType.LLListCinResponseLocalType.LLCinsLocalType();
      foreach (CinInfo item in cinList)
      {
        wbXMLRequest.wbNPS.LLLocalType.LLListCinResponseLocalType.LLCinsLocalType.LLCinTypeLocalType tempItem = new wbXMLRequest.wbNPS.LLLocalType.LLListCinResponseLocalType.LLCinsLocalType.LLCinTypeLocalType();
        // The entry is attached before its fields are set, which relies on the list holding the
        // same instance that is then filled. The other Write helpers follow the same order.
        rt.LLCins.LLCinType.Add(tempItem);

        tempItem.AdjLLCSZRecordType = item.AdjLLCSZRecordType;
        tempItem.AppendZip = item.AppendZip;
        tempItem.CIN = item.CIN;
        tempItem.CINID = item.CINID;
        tempItem.City = item.City;
        tempItem.Cls = item.Class;
        tempItem.Condition = item.Condition;
        tempItem.Contents = item.Contents;
        tempItem.DateSource = item.DateSource;
        tempItem.Digits = item.Digits;
        tempItem.DMM = item.DMM;
        tempItem.FootNote = item.FootNote;
        tempItem.IsMxd = item.IsMxd;
        tempItem.IsZebra = item.IsZebra;
        tempItem.LLCSZRecordType = item.LLCSZRecordType;
        tempItem.PalletCode = item.PalletCode;
        tempItem.PCode = item.PCode;
        tempItem.Sortation = item.Sortation;
        tempItem.Source = item.Source;
        tempItem.StateID = item.StateID;
        tempItem.SubType = item.SubType;
        tempItem.Type = item.Type;
        tempItem.VendorCode = item.VendorCode;
        tempItem.VersionNo = item.VersionNo;
        tempItem.ZipCode = item.ZipCode;
        tempItem.ZipKey = item.ZipKey;
        tempItem.ZipTag = item.ZipTag;

        logCount++;
      }
    }

    /// <summary>
    /// Copies each LLCSZ into a fresh LLCSZs container. LLVersion is stored as VersionNo,
    /// DateSource is read through .Value, and Source is narrowed with an explicit byte cast.
    /// </summary>
    private void WriteListCSZResponse(List<LLCSZ> cszList, wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZResponseLocalType rt)
    {
      rt.LLCSZs = new wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZResponseLocalType.LLCSZsLocalType();
      foreach (LLCSZ item in cszList)
      {
        wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZResponseLocalType.LLCSZsLocalType.LLCSZTypeLocalType tempItem = new wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZResponseLocalType.LLCSZsLocalType.LLCSZTypeLocalType();
        rt.LLCSZs.LLCSZType.Add(tempItem);

        tempItem.Condition = item.Condition;
        tempItem.DateSource = item.DateSource.Value;
        tempItem.LLCSZID = item.LLCSZID;
        tempItem.NameCity = item.NameCity;
        tempItem.RecType = item.RecType;
        tempItem.Source = (byte)item.Source;
        tempItem.StateID = item.StateID;
        tempItem.VersionNo = item.LLVersion;
        tempItem.ZipCode = item.ZipCode;
        tempItem.ZipKey = item.ZipKey;
        tempItem.ZipTag = item.ZipTag;
      }
    }

    /// <summary>
    /// Keeps only the state name and state ID of each LLState.
    /// </summary>
    private void WriteListStateResponse(List<LLState> stateList, wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZStateIDResponseLocalType rt)
    {
      rt.LLCSZStateIDs = new wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZStateIDResponseLocalType.LLCSZStateIDsLocalType();
      foreach (LLState item in stateList)
      {
        wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZStateIDResponseLocalType.LLCSZStateIDsLocalType.ListLLCSZStateIDTypeLocalType tempItem = new wbXMLRequest.wbNPS.LLLocalType.LLListLLCSZStateIDResponseLocalType.LLCSZStateIDsLocalType.ListLLCSZStateIDTypeLocalType();
        rt.LLCSZStateIDs.ListLLCSZStateIDType.Add(tempItem);

        tempItem.NameState = item.NameState;
        tempItem.StateID = item.StateID;
      }
    }

    /// <summary>
    /// DateSource and Source are converted as in WriteListCSZResponse. OriginEntryZip and
    /// DestZipBitMap are copied through unchanged.
    /// </summary>
    private void WriteListOMXResponse(List<LLOMX> omxList, wbXMLRequest.wbNPS.LLLocalType.LLListLLOMXResponseLocalType rt)
    {
      rt.LLOMXs = new wbXMLRequest.wbNPS.LLLocalType.LLListLLOMXResponseLocalType.LLOMXsLocalType();
      foreach (LLOMX item in omxList)
      {
        wbXMLRequest.wbNPS.LLLocalType.LLListLLOMXResponseLocalType.LLOMXsLocalType.LLOMXTypeLocalType tempItem = new wbXMLRequest.wbNPS.LLLocalType.LLListLLOMXResponseLocalType.LLOMXsLocalType.LLOMXTypeLocalType();
        rt.LLOMXs.LLOMXType.Add(tempItem);

        tempItem.DateSource = item.DateSource.Value;
        tempItem.DestZipBitMap = item.DestZipBitMap;
        tempItem.LLOMXID = item.LLOMXID;
        tempItem.NameCity = item.NameCity;
        tempItem.OriginEntryZip = item.OriginEntryZip;
        tempItem.RecType = item.RecType;
        tempItem.Source = (byte)item.Source;
        tempItem.StateID = item.StateID;
        tempItem.ZipCode = item.ZipCode;
      }
    }

    /// <summary>
    /// Copies the airport code, ID and zip of each airport entry into a fresh LLMailAirports
    /// container.
    /// </summary>
    private void WriteListMailActResponse(List<LLMailAirport> mailActList, wbXMLRequest.wbNPS.LLLocalType.LLListMailActResponseLocalType rt)
    {
      rt.LLMailAirports = new wbXMLRequest.wbNPS.LLLocalType.LLListMailActResponseLocalType.LLMailAirportsLocalType();
      foreach (LLMailAirport item in mailActList)
      {
        wbXMLRequest.wbNPS.LLLocalType.LLListMailActResponseLocalType.LLMailAirportsLocalType.LLMailAirportTypeLocalType tempItem = new wbXMLRequest.wbNPS.LLLocalType.LLListMailActResponseLocalType.LLMailAirportsLocalType.LLMailAirportTypeLocalType();
        rt.LLMailAirports.LLMailAirportType.Add(tempItem);

        tempItem.AirportCode = item.AirportCode;
        tempItem.LLMailAirportID = item.LLMailAirportID;
        tempItem.ZipCode = item.ZipCode;
      }
    }

    /// <summary>
    /// Copies code, description, ID and order of each CRRT entry into a fresh LLMailCRRTs
    /// container, which Run always leaves inline.
    /// </summary>
    private void WriteListMailCRRTResponse(List<MailCRRT> mailCRRTList, wbXMLRequest.wbNPS.LLLocalType.LLListMailCRRTResponseLocalType rt)
    {
      rt.LLMailCRRTs = new wbXMLRequest.wbNPS.LLLocalType.LLListMailCRRTResponseLocalType.LLMailCRRTsLocalType();
      foreach (MailCRRT item in mailCRRTList)
      {
        wbXMLRequest.wbNPS.LLLocalType.LLListMailCRRTResponseLocalType.LLMailCRRTsLocalType.LLMailCRRTTypeLocalType tempItem = new wbXMLRequest.wbNPS.LLLocalType.LLListMailCRRTResponseLocalType.LLMailCRRTsLocalType.LLMailCRRTTypeLocalType();
        rt.LLMailCRRTs.LLMailCRRTType.Add(tempItem);

        tempItem.Code = item.Code;
        tempItem.Description = item.Description;
        tempItem.MailCRRTID = item.MailCRRTID;
        tempItem.Order = item.Order;
      }
    }

    #endregion WriteResponseFile

    #endregion Support Methods

  }
}
