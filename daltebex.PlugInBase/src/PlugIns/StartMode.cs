/*
 * Lists three numbered choices for handling an already running process when starting.
 */
namespace daltebex.PlugIns
{
    public enum StartMode
    {
        ExitWithoutStartingNewProcess = 0,
        KillExistingProcessAndStartNew = 1,
        LeaveExistingProcessAndStartNew = 2
    }


}
