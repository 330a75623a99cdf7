/*
 * Pairs a certificate file with a RegistrationCertificateContent that holds the registration key.
 * The public constructor requires a file and starts with empty content. Valid accepts a
 * certificate only when its key is non-empty and its pattern maps to a known key version.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters;
using daltebex.CommonX;

using daltebex.CommonX.ProductManager;
using daltebex.MsgX;


namespace daltebex.EnterpriseInformationService.Registration
{
	/// <summary>
	/// This class provides registration key container.
	/// </summary>
  [Serializable]
	public sealed class RegistrationCertificate
	{
		#region F I E L D S

    private readonly RegistrationCertificateContent m_Certificate;
    private readonly FileInfo m_File;

		#endregion F I E L D S

    #region P R O P E R T I E S

    public RegistrationCertificateContent Certificate
    {
      get { return this.m_Certificate; }
    }

    public FileInfo File
    {
      get { return this.m_File; }
    } // File
    #endregion P R O P E R T I E S

    #region VALIDATION

    /// <summary>
    /// A null cert throws NullReferenceException; an empty key short-circuits before the pattern
    /// check.
    /// </summary>
    public static bool Valid(RegistrationCertificate cert)
    {
      bool isValid = !String.IsNullOrEmpty(cert.m_Certificate.RegistrationKey)
        && RegistrationKeyMethodProvider.GetKeyVersionByStringPattern(cert.Certificate.RegistrationKey) != RKVersion.Unknown;
      return isValid;
    } // Valid(..)

    #endregion

    #region C O N S T R U C T I O N   A N D   P R E P A R A T I O N

    /// <summary>
    /// Leaves both fields null, so instances outside the class always come from the file
    /// constructor.
    /// </summary>
    private RegistrationCertificate()
    {
    } // .ctor

    public RegistrationCertificate(FileInfo file)
    {
      Guard.ArgumentNotNull(file, "file - Certificate file must not be null.");
      this.m_Certificate = new RegistrationCertificateContent();
      this.m_File = file;
    } // .ctor

    #endregion

	} // RegistrationCertificate
} // daltebex.EnterpriseInformationService.Registration
