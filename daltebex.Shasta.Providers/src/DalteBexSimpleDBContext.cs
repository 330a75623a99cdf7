/*
 * Groups a set of record collections under one ScrappyDB context, so code reaches each record type
 * through one typed set property on an instance of this class.
 */
using ScrappyDB.Linq;
using daltebex.Shasta.Providers.TorroLio;

namespace daltebex.Shasta.Providers
{
    /// <summary>
    /// Declares only set properties; any behavior a context has comes from the SdbContext base
    /// class.
    /// </summary>
    public class DalteBexSimpleDBContext : SdbContext
    {
        public SdbSet<Article> Articles { get; set; }
        public SdbSet<Webinar> Webinars { get; set; }
        public SdbSet<UpcomingWebinar> UpcomingWebinars { get; set; }
        public SdbSet<VideoTutorial> VideoTutorials { get; set; }
        public SdbSet<ScannedCheck> ScannedChecks { get; set; }
        public SdbSet<ProductDownload> ProductDownloads { get; set; }
        public SdbSet<Testimonial> Testimonials { get; set; }
        public SdbSet<ReleaseNote> ReleaseNotes { get; set; }
        public SdbSet<WBFeed> WBFeeds { get; set; }
        public SdbSet<WBSub> WBSubs { get; set; }
        public SdbSet<Confirmation> Confirmations { get; set; }
        public SdbSet<UserGuideInfo> UserGuideInfos { get; set; }

    }
}
