/*
 * Returns the container rows that belong to one TMS header as a list of response objects,
 * optionally narrowed to a single process status. The method queries _dbContext, joins
 * TMSContCoPals to TMSHs on the header ID, and copies each matching row's fields into a
 * TMSScanFileContCoPalResponseType.
 */
using System;
using System.Linq;

namespace daltebex.DABOEF.TMS
{
	public partial class Manager
	{
		public System.Collections.Generic.List<TMSScanFileContCoPalResponseType> TMSScanFileContCoPalRequest(TMSScanFileContCoPalRequestType rt) {
			System.Collections.Generic.List<TMSScanFileContCoPalResponseType> res = new System.Collections.Generic.List<TMSScanFileContCoPalResponseType>();
			// Zero is treated as a missing header ID, so the method throws instead of querying.
			if(rt.TMSHID==0) {
				throw new System.Exception("TMSHID is required for query");
			}
		    // The join keeps only containers whose TMSH reference has the requested header ID, and
		    // the header side contributes only that ID.
		    var query =
				from c in _dbContext.TMSContCoPals
				join t in _dbContext.TMSHs on c.TMSH.TMSHID equals t.TMSHID
				where t.TMSHID==rt.TMSHID
				select new {
					t.TMSHID,
					c.TMSContCoPalID,
					c.ContainerType,
					c.IMB24Barcode,
					c.DateOfMailing,
					c.DateTimeScan,
					c.WeightTare,
					c.WeightTotal,
					c.CSAID,
					c.CRIDID,
					c.DateCSAEffective,
					c.TimeDispatch,
					c.TimeArrival,
					c.DayOfWeek,
					c.TripNumber,
					c.RecurringApptSeqID,
					c.PublicationNumber,
					c.TripVolume,
					c.ContainerDestZip,
					c.FacilityLocaleKey,
					c.MailClass,
					c.ProcessingCategory,
					c.ProcessingCode,
					c.ProcessingCodeLabel,
					c.MinLoad,
					c.TimeReady,
					c.SeparationNumber,
					c.LabelTo,
					c.LabelZip,
					c.TimeCriticalAcceptance,
					c.ProcessStatus,
					c.DateTimeProcessStatus,
					c.EntryPointZip,
					c.EntryPointFacilityType,
					c.LabelContentsLine1,
					c.LabelEntryOriginPointLine,
					c.ContainerLevel
			};
			// The two weights are passed to the response as strings via ToString, and every other
			// field is passed through as read.
			foreach (var val in query) {
				// A request ProcessStatus of 0 turns this filter off; otherwise only equal
				// statuses pass, so a request of 3 keeps rows with status 3. The check runs on
				// each row as it is enumerated, not in the query.
				if(rt.ProcessStatus==0 || val.ProcessStatus==rt.ProcessStatus)
					res.Add(new TMSScanFileContCoPalResponseType(
						val.TMSHID,
						val.TMSContCoPalID,
						val.ContainerType,
						val.IMB24Barcode,
						val.DateOfMailing,
						val.DateTimeScan,
						val.WeightTare.ToString(),
						val.WeightTotal.ToString(),
						val.CSAID,
						val.CRIDID,
						val.DateCSAEffective,
						val.TimeDispatch,
						val.TimeArrival,
						val.DayOfWeek,
						val.TripNumber,
						val.RecurringApptSeqID,
						val.PublicationNumber,
						val.TripVolume,
						val.ContainerDestZip,
						val.FacilityLocaleKey,
						val.MailClass,
						val.ProcessingCategory,
						val.ProcessingCode,
						val.ProcessingCodeLabel,
						val.MinLoad,
						val.TimeReady,
						val.SeparationNumber,
						val.LabelTo,
						val.LabelZip,
						val.TimeCriticalAcceptance,
						val.ProcessStatus,
						val.DateTimeProcessStatus,
						val.EntryPointZip,
						val.EntryPointFacilityType,
						val.LabelContentsLine1,
						val.LabelEntryOriginPointLine,
						val.ContainerLevel
					)
			);

			} 
			// The list is empty when no rows match and is never null.
			return res;
		}
	}
}
