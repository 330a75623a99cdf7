/*
 * Describes one feature entry of a registration certificate. The data form holds its detail row
 * ID, feature ID, bit, name, enable flag, start date and duration. The full form adds an end date,
 * an Allowed flag and System.IConvertible.
 */
using daltebex.CommonX.ProductManager;
using daltebex.EnterpriseInformationService.Communication;


namespace daltebex.EnterpriseInformationService.DAT.Contracts
{
    /// <summary>
    /// The three CreateObject attributes name RegistrationCertificateFeature with no parameter
    /// list, with int, byte, string, bool, and with int, int, byte, string, short, DateTime, bool.
    /// The longer list adds an int, a short and a DateTime to the shorter one.
    /// </summary>
    [CreateObject(typeof(RegistrationCertificateFeature))]
    [CreateObject(typeof(RegistrationCertificateFeature),
        new System.Type[]
        {
            typeof(int),typeof(byte),typeof(string),typeof (bool)
        })]
    [CreateObject(typeof(RegistrationCertificateFeature),
        new System.Type[]
        {
            typeof(int),typeof(int),typeof(byte),typeof(string),
            typeof(short),typeof(System.DateTime),typeof(bool)
        })]
    public interface IRegistrationCertificateFeatureData : IDataContractTimeStampRow
    {
        int RegistrationDetailID { get; set; }
        int FeatureID { get; set; }
        // ActualDuration is a short, so its largest value is 32767.
        short ActualDuration { get; set; }
        byte Bit { get; set; }
        bool Enabled { get; set; }
        string Name { get; set; }
        System.DateTime StartingDate { get; set; }
    }

    [CreateObject(typeof(RegistrationCertificateFeature))]
    [CreateObject(typeof(RegistrationCertificateFeature),
        new System.Type[]
        {
            typeof(int),typeof(byte),typeof(string),typeof (bool)
        })]
    [CreateObject(typeof(RegistrationCertificateFeature),
        new System.Type[]
        {
            typeof(int),typeof(int),typeof(byte),typeof(string),
            typeof(short),typeof(System.DateTime),typeof(bool)
        })]
    public interface IRegistrationCertificateFeature
        : IRegistrationCertificateFeatureData, System.IConvertible
    {
        // EndingDate and Allowed are getters only, so callers cannot set them through this
        // interface; the implementing type supplies them.
        System.DateTime EndingDate { get; }
        bool Allowed { get; }
    }
}
