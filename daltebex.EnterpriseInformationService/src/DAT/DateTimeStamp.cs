/*
 * Holds one server-side timestamp that starts at RegistrationKeyMethodProvider.GetMinimalDate()
 * and is replaced as given through StateOnServer.
 */
using System;
using daltebex.EnterpriseInformationService.Registration;

namespace daltebex.EnterpriseInformationService.DAT
{
    public sealed class DateTimeStamp : ITimeStampData
    {
        private DateTime m_OnServer = RegistrationKeyMethodProvider.GetMinimalDate();

        public DateTime StateOnServer
        {
            get { return m_OnServer; }
            set { m_OnServer = value; }
        }
    }
}
