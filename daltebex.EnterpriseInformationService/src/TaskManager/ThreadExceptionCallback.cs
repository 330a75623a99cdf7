/*
 * Callback that is handed an exception.
 */
using System;

namespace daltebex.EnterpriseInformationService.TaskManager
{
    public delegate void ThreadExceptionCallback(Exception exx);
}
