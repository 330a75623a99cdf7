/*
 * Resolves a serialized assembly name and type name to a Type in the current AppDomain, even when
 * the assembly was renamed, its version changed or a type moved namespace. BindToType maps the
 * assembly short name through a static table of obsolete-to-current names, looks it up in a static
 * assembly cache seeded from the AppDomain, loads it by name if it is not cached, and asks for the
 * exact type. If that fails, it walks the bracketed type-argument segments of the type name,
 * rewriting versions and type full names to what is loaded, then retries. As a last resort it
 * matches on the simple type name alone. Both static collections are shared by every instance and
 * grow as assemblies load.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Diagnostics;
using daltebex.CommonX.Assemblies;
using daltebex.EnterpriseInformationService.Exceptions;

namespace daltebex.EnterpriseInformationService.RSM
{
  /// <summary>
  /// This class allows to make sure that we can deserialize object from the stream even if security attributes of the class were changed.
  /// </summary>
  public sealed class SerializationTypeResolver : SerializationBinder
	{

    /// <summary>
    /// Assemblies searched by short name; seeded in the static constructor and appended whenever
    /// TryToLoad succeeds during a lookup.
    /// </summary>
    private static volatile List<Assembly> assemblies = new List<Assembly>();
    /// <summary>
    /// Maps an obsolete assembly short name to its current one; consulted by both BindToType and
    /// FindAssm, so a name from either path is redirected before lookup.
    /// </summary>
    private static volatile Dictionary<string, string> obsoleteNames = new Dictionary<string, string>();

	  /// <summary>
	  /// Runs once before first use, so the cache starts with the assemblies loaded at that moment;
	  /// later assemblies reach it only through TryToLoad.
	  /// </summary>
	  static SerializationTypeResolver()
    {
      if (assemblies == null) assemblies = new List<Assembly>();
      assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies());

      obsoleteNames.Add("WBIHQServiceContracts", "Daltebex.ServiceContracts");
      obsoleteNames.Add("wbEISComX", "wbEISCommonX");
      obsoleteNames.Add("wbEIServCFG", "wbEISConfigX");
      obsoleteNames.Add("wbEIServCMX", "wbEISClientMgmtX");
      obsoleteNames.Add("wbEIServDSCX", "wbEISContractsX");
      obsoleteNames.Add("wbEIServRSX", "wbEISRgSystemX");
      obsoleteNames.Add("wbEIServHQRSX", "wbEISRgSystemHQX");
      obsoleteNames.Add("wbEIServFPX", "wbEISFormsX");
      obsoleteNames.Add("wbEIServDX", "wbEISDispatchX");
      obsoleteNames.Add("wbEIServSRVX", "wbEISServerMgmtX");
      obsoleteNames.Add("wbc", "Daltebex.Config");
	  }

	  #region S E R I A L I Z A T I O N   R E S O L V E R

    public override Type BindToType(string assemblyName, string typeName)
    {
      string shortAssemblyName = assemblyName.Split(',')[0];
      string shortTypeName = typeName.Substring(typeName.LastIndexOf(".")+1);
      Assembly describingAssm = null;
      Type describingType = null;
      try
      {
        if (obsoleteNames.ContainsKey(shortAssemblyName))
          shortAssemblyName = obsoleteNames[shortAssemblyName];
        describingAssm = FindAssm(shortAssemblyName);
        if (describingAssm == null)
        {
          //try to load assembly
          describingAssm = TryToLoad(shortAssemblyName);
          if (describingAssm != null)
            assemblies.Add(describingAssm);
        }
        if (describingAssm != null)
          describingType = describingAssm.GetType(typeName, true);
      }
      catch (Exception)
      {
      }
      finally
      {
        if (describingType == null)
        {
          // Keeps the outer assembly name, because the loop below overwrites shortAssemblyName
          // with each argument's assembly.
          string tmpShortAssemblyName = shortAssemblyName;
          string[] parts = typeName.Split("[]".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
          if (parts.Length > 0)
          {
            foreach(string part in parts)
            {
              var nameParts = part.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries);
              // Skips segments without type, assembly and version parts, such as the bare
              // "List`1".
              if(nameParts.Length <= 2 || nameParts[1].Length == 0) continue;

              shortAssemblyName = nameParts[1].Trim();
              describingAssm = FindAssm(shortAssemblyName);
              if (describingAssm == null)
              {
                describingAssm = TryToLoad(shortAssemblyName);
                if (describingAssm != null) assemblies.Add(describingAssm);
              } // if
              if(describingAssm==null)continue;
              
              var aif = new wbAssemblyInfo(describingAssm);
              Version verNew = new Version(aif.Version);
              Version verOld = new Version(nameParts[2].Replace("Version=",""));
              if (verOld != verNew)
              {
                typeName = typeName.Replace(verOld.ToString().Trim(), verNew.ToString().Trim());
              }
              // If the argument type is missing under its full name, it is found by simple name
              // and its full name in typeName is swapped for the loaded type's FullName.
              var partType = describingAssm.GetType(nameParts[0], false);
              if (partType == null)
              {
                var partShortName = nameParts[0].Substring(nameParts[0].LastIndexOf(".")+1);
                partType = FindType(describingAssm, partShortName);
                if (partType != null)
                  typeName = typeName.Replace(nameParts[0], partType.FullName);
              }
            }
            // Retries the rewritten name first in the outer assembly, then in the last processed
            // argument's assembly; failures are logged, not thrown.
            try
            {
              describingAssm = FindAssm(tmpShortAssemblyName);
              if (describingAssm != null)
                describingType = describingAssm.GetType(typeName, false);
              else
                Tools.LogMessage("StorageManager.SerializationTypeResolver", string.Format("Assembly:'{0}'; Type: '{1}'", tmpShortAssemblyName, typeName), TraceEventType.Error);

              if (describingType == null)
              {
                describingAssm = FindAssm(shortAssemblyName);
                if (describingAssm != null)
                  describingType = describingAssm.GetType(typeName, false);
                else
                  Tools.LogMessage("StorageManager.SerializationTypeResolver", string.Format("Assembly:'{0}'; Type: '{1}'", tmpShortAssemblyName, typeName), TraceEventType.Error);
              }
            }
            catch (Exception xEx)
            {
              Tools.LogMessage(xEx, TraceEventType.Error);
            }
          } // if
        } // if

        // Searches by simple name in describingAssm, which by now is the outer assembly or the
        // last argument's assembly, depending on which branch ran.
        if (describingType == null)
        {
          try
          {
            if (describingAssm != null)
              describingType = FindType(describingAssm, shortTypeName);
          } // try
          catch
          {
          }
        }
      }
      // A type that no step resolves comes back as null.
      return describingType;
    }

    /// <summary>
    /// Linear scan returning the first type whose Name matches, so same-named types in different
    /// namespaces resolve to whichever GetTypes lists first; any exception yields null.
    /// </summary>
    private  Type FindType(Assembly assembly, string shotTypeName)
    {
      Type ret = null;
      try
      {
        var types = assembly.GetTypes();
        ret = Array.Find(types, testing => testing.Name == shotTypeName);
      }
      catch
      {
      }
      return ret;
    }

    /// <summary>
    /// Load failures are logged as an error and reported by returning null.
    /// </summary>
    private Assembly TryToLoad(string assemblyName)
    {
      Assembly loaded = null;
      try
      {
        loaded = Assembly.Load(assemblyName);
      }
      catch (Exception e)
      {
        Tools.LogMessage(
          new EISExceptionBase(string.Format("Attempt to load assembly failed. \r\n{0}", assemblyName), e, true),
          TraceEventType.Error);
      }
      return loaded;
    }

    /// <summary>
    /// Compares only the part of each FullName before the first comma, so version and key are
    /// ignored; a cache miss loads the assembly and caches it.
    /// </summary>
    public Assembly FindAssm(string shortAssemblyName)
    {
      if (obsoleteNames.ContainsKey(shortAssemblyName))
        shortAssemblyName = obsoleteNames[shortAssemblyName];
      Assembly describingAssm = assemblies.Find(
        tester =>
          {
            var assmName = tester.FullName.Split(',')[0];
            return shortAssemblyName == assmName;
          }
        );
      if (describingAssm == null)
      {
        describingAssm = TryToLoad(shortAssemblyName);
        if (describingAssm != null) assemblies.Add(describingAssm);
      }
      return describingAssm;
    }
	  #endregion

  } // SerializationTypeResolver
}
