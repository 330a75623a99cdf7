using System;
using System.Windows.Forms;
using System.Reflection;

namespace daltebex.CommonX.Assemblies
{
    public class wbAssemblyInfo
    {
        private Assembly _CurrentAssembly;

        private wbAssemblyInfo()
        {
        }

        public wbAssemblyInfo(Assembly _cAssm)
        {
            _CurrentAssembly = _cAssm;
        }

        public string AssmName
        {
            get
            {
                return _CurrentAssembly.GetName().Name;
            }
        }

        public string CodeBase
        {
            get
            {
                return _CurrentAssembly.CodeBase;
            }
        }

        public string Version
        {
            get
            {
                return _CurrentAssembly.GetName().Version.ToString();
            }
        }

        public string Copyright
        {
            get
            {
                Type attributeType = typeof(AssemblyCopyrightAttribute);
                object[] objCopyright = _CurrentAssembly.GetCustomAttributes(attributeType, false);

                if (objCopyright.Length > 0)
                {
                    return ((AssemblyCopyrightAttribute)(objCopyright[0])).Copyright;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Company
        {
            get
            {
                Type attributeType = typeof(AssemblyCompanyAttribute);
                object[] objCompany = _CurrentAssembly.GetCustomAttributes(attributeType, false);

                if (objCompany.Length > 0)
                {
                    return ((AssemblyCompanyAttribute)(objCompany[0])).Company;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Description
        {
            get
            {
                Type attributeType = typeof(AssemblyDescriptionAttribute);
                object[] objDescription = _CurrentAssembly.GetCustomAttributes(attributeType, false);

                if (objDescription.Length > 0)
                {
                    return ((AssemblyDescriptionAttribute)(objDescription[0])).Description;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Title
        {
            get
            {
                Type attributeType = typeof(AssemblyTitleAttribute);
                object[] objTitle = _CurrentAssembly.GetCustomAttributes(attributeType, false);

                if (objTitle.Length > 0)
                {
                    return ((AssemblyTitleAttribute)(objTitle[0])).Title;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Product
        {
            get
            {
                Type attributeType = typeof(AssemblyProductAttribute);
                object[] objProduct = _CurrentAssembly.GetCustomAttributes(attributeType, false);

                if (objProduct.Length > 0)
                {
                    return ((AssemblyProductAttribute)(objProduct[0])).Product;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
    }
}
