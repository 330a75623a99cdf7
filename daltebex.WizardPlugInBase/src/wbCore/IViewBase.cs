namespace daltebex.wbCore
{
    /// <summary>
    /// A wizard page view; Model is the presenter it shows.
    /// </summary>
    public interface IViewBase
    {
        object Model { get; set; }
    }
}
