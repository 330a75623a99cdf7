/*
 * Signals that the private folder shared by the products is missing or cannot be reached, and
 * carries a fixed message for the user. Both constructors pass the same text and the same false
 * flag to the base. Both set the source to the application loader and set OnError to the combined
 * Upthrow and ShowMessage actions. The second constructor also wraps a causing exception.
 */
using System;
namespace daltebex.EnterpriseInformationService.Exceptions
{
    [Serializable]
    public class EISPrivateFolderException : EISExceptionBase
    {
        public EISPrivateFolderException()
            : base(@"Application loader has detected that 
private folder used by DalteBex products does not exist or unavailable.
Please reinstall software product that you are going to use or
contact DalteBex Inc. sales or support if you are facing with this problem repeatedly.",
            false) {

            SourceDescription = "DalteBex Application loader";
            OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
        }
        public EISPrivateFolderException(Exception innerException)
            : base(@"Application loader has detected that 
private folder used by DalteBex products does not exist or unavailable.
Please reinstall software product that you are going to use or
contact DalteBex Inc. sales or support if you are facing with this problem repeatedly.",
            innerException, false)
        {
            SourceDescription = "DalteBex Application loader";
            OnError = EISErrorAction.Upthrow | EISErrorAction.ShowMessage;
        }
    }
}
