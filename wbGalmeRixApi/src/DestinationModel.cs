/*
 * One destination sent in the first-version estimate request.
 */
namespace wbGalmeRixApi
{
    public class DestinationModel
    {
        public int weightLbs { get; set; }
        public int skids { get; set; }
        public string localeKey { get; set; }
    }
}
