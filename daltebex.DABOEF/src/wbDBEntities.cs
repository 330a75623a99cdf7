/*
 * Exposes the wbDB model as an Entity Framework ObjectContext whose default container is
 * "wbDBEntities". The first time the type is used, its static constructor checks whether the
 * assembly that defines ObjectContext carries any embedded resources; if it has none, it registers
 * a ResourceResolve handler that sends schema-resource lookups to other assemblies. Each entity
 * set is reached through a property that creates its ObjectSet on first read and caches it in a
 * private field, so repeated reads on one context share one set. Some of the sets also have an
 * AddTo method that marks a new object for insertion under the same set name, and rows are written
 * only when SaveChanges runs.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Reflection;

namespace daltebex.DABOEF
{
    /// <summary>
    /// The wbDB object context (EF4). Its model is the wbDBModel CSDL/SSDL/MSL embedded in this
    /// assembly; the connection string (DbHelperInstance.EFConnectionStringBuilder) names them.
    /// </summary>
    public partial class wbDBEntities : ObjectContext
    {
        /// <summary>
        /// Mono's System.Data.Entity.dll carries none of its schema resources (the EDM XSDs and the
        /// SqlClient provider manifest), so loading the model fails there before any connection is
        /// made. Where they are missing, the same-named ones are handed to the loader: the XSDs from
        /// the EntityFramework package, the EF4-compatible provider manifest from this assembly.
        /// </summary>
        static wbDBEntities()
        {
            // The test is all-or-nothing: if System.Data.Entity has at least one embedded resource
            // of any name, it is treated as complete and no handler is added. A static constructor
            // runs once per AppDomain, before the first instance or static member is used, so the
            // handler is subscribed at most once no matter how many contexts are created.
            if (typeof(ObjectContext).Assembly.GetManifestResourceNames().Length == 0)
                AppDomain.CurrentDomain.ResourceResolve += ResolveEdmResource;
        }

        /// <summary>
        /// The runtime calls this for any resource lookup that fails in any assembly of the domain,
        /// not only Entity Framework ones, so it must decide by name alone.
        /// </summary>
        private static Assembly ResolveEdmResource(object sender, ResolveEventArgs args)
        {
            // This check has to come before the prefix test below, because this name also starts
            // with "System.Data.Resources."; if the two were swapped, the provider manifest would
            // be sent to the EntityFramework assembly. This assembly must embed a resource under
            // exactly this name, or the lookup still finds nothing.
            if (args.Name == "System.Data.Resources.SqlClient.SqlProviderServices.ProviderManifest.xml")
                return typeof(wbDBEntities).Assembly;
            // The ordinal comparison keeps the prefix match independent of culture. Assembly.Load
            // by full display name throws when no matching EntityFramework assembly can be bound,
            // so that failure appears during the model load rather than as a missing resource.
            if (args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal))
                return Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            // Returning null declines the request, so lookups outside the two cases above end as
            // they would without this handler.
            return null;
        }

        /// <summary>
        /// The string goes straight to ObjectContext and must be an entity connection string whose
        /// metadata part locates the model. The second argument names the default container against
        /// which the set names below are resolved.
        /// </summary>
        public wbDBEntities(string connectionString) : base(connectionString, "wbDBEntities")
        {
        }

        /// <summary>
        /// Uses the same container name as the string overload, so the metadata in the given
        /// connection must define a container called wbDBEntities.
        /// </summary>
        public wbDBEntities(EntityConnection connection) : base(connection, "wbDBEntities")
        {
        }

        /// <summary>
        /// Built lazily: the getter creates the ObjectSet on first read and keeps it in the backing
        /// field below, so every later read on this context returns the same instance. Each set
        /// property below repeats this pattern with its own field and set name.
        /// </summary>
        public ObjectSet<IMBM> IMBMs
        {
            get
            {
                // A null field means the set has not yet been created on this context.
                if ((_IMBMs == null))
                {
                    // The string must match the entity set name in the wbDBEntities container
                    // exactly. A mismatch is not caught when the context is constructed; it only
                    // throws when this property is first read.
                    _IMBMs = base.CreateObjectSet<IMBM>("IMBMs");
                }
                return _IMBMs;
            }
        }
        /// <summary>
        /// A per-context cache for IMBMs; each wbDBEntities instance gets its own set.
        /// </summary>
        private ObjectSet<IMBM> _IMBMs;

        public ObjectSet<IMBML> IMBMLs
        {
            get
            {
                if ((_IMBMLs == null))
                {
                    _IMBMLs = base.CreateObjectSet<IMBML>("IMBMLs");
                }
                return _IMBMLs;
            }
        }
        private ObjectSet<IMBML> _IMBMLs;

        public ObjectSet<IMPieceBarcode> IMPieceBarcodes
        {
            get
            {
                if ((_IMPieceBarcodes == null))
                {
                    _IMPieceBarcodes = base.CreateObjectSet<IMPieceBarcode>("IMPieceBarcodes");
                }
                return _IMPieceBarcodes;
            }
        }
        private ObjectSet<IMPieceBarcode> _IMPieceBarcodes;

        public ObjectSet<LLCin> LLCins
        {
            get
            {
                if ((_LLCins == null))
                {
                    _LLCins = base.CreateObjectSet<LLCin>("LLCins");
                }
                return _LLCins;
            }
        }
        private ObjectSet<LLCin> _LLCins;

        public ObjectSet<LLCSZ> LLCSZs
        {
            get
            {
                if ((_LLCSZs == null))
                {
                    _LLCSZs = base.CreateObjectSet<LLCSZ>("LLCSZs");
                }
                return _LLCSZs;
            }
        }
        private ObjectSet<LLCSZ> _LLCSZs;

        public ObjectSet<LLMailAirport> LLMailAirports
        {
            get
            {
                if ((_LLMailAirports == null))
                {
                    _LLMailAirports = base.CreateObjectSet<LLMailAirport>("LLMailAirports");
                }
                return _LLMailAirports;
            }
        }
        private ObjectSet<LLMailAirport> _LLMailAirports;

        public ObjectSet<LLOMX> LLOMXs
        {
            get
            {
                if ((_LLOMXs == null))
                {
                    _LLOMXs = base.CreateObjectSet<LLOMX>("LLOMXs");
                }
                return _LLOMXs;
            }
        }
        private ObjectSet<LLOMX> _LLOMXs;

        /// <summary>
        /// The AddToMDIndexs helper below uses the same set name string, so the two must change
        /// together if the set is renamed.
        /// </summary>
        public ObjectSet<MDIndex> MDIndexs
        {
            get
            {
                if ((_MDIndexs == null))
                {
                    _MDIndexs = base.CreateObjectSet<MDIndex>("MDIndexs");
                }
                return _MDIndexs;
            }
        }
        private ObjectSet<MDIndex> _MDIndexs;

        public ObjectSet<MDSMComputer> MDSMComputers
        {
            get
            {
                if ((_MDSMComputers == null))
                {
                    _MDSMComputers = base.CreateObjectSet<MDSMComputer>("MDSMComputers");
                }
                return _MDSMComputers;
            }
        }
        private ObjectSet<MDSMComputer> _MDSMComputers;

        /// <summary>
        /// The set name "MDSMConfigStatuss", with its doubled s, must stay identical to the
        /// container's set name. It cannot be regularized here without changing the model as well.
        /// </summary>
        public ObjectSet<MDSMConfigStatus> MDSMConfigStatuss
        {
            get
            {
                if ((_MDSMConfigStatuss == null))
                {
                    _MDSMConfigStatuss = base.CreateObjectSet<MDSMConfigStatus>("MDSMConfigStatuss");
                }
                return _MDSMConfigStatuss;
            }
        }
        private ObjectSet<MDSMConfigStatus> _MDSMConfigStatuss;

        public ObjectSet<MDSMDistributionList> MDSMDistributionLists
        {
            get
            {
                if ((_MDSMDistributionLists == null))
                {
                    _MDSMDistributionLists = base.CreateObjectSet<MDSMDistributionList>("MDSMDistributionLists");
                }
                return _MDSMDistributionLists;
            }
        }
        private ObjectSet<MDSMDistributionList> _MDSMDistributionLists;

        public ObjectSet<MDSMDistributionListMember> MDSMDistributionListMembers
        {
            get
            {
                if ((_MDSMDistributionListMembers == null))
                {
                    _MDSMDistributionListMembers = base.CreateObjectSet<MDSMDistributionListMember>("MDSMDistributionListMembers");
                }
                return _MDSMDistributionListMembers;
            }
        }
        private ObjectSet<MDSMDistributionListMember> _MDSMDistributionListMembers;

        public ObjectSet<MDSMDL> MDSMDLs
        {
            get
            {
                if ((_MDSMDLs == null))
                {
                    _MDSMDLs = base.CreateObjectSet<MDSMDL>("MDSMDLs");
                }
                return _MDSMDLs;
            }
        }
        private ObjectSet<MDSMDL> _MDSMDLs;

        public ObjectSet<MDSMEvent> MDSMEvents
        {
            get
            {
                if ((_MDSMEvents == null))
                {
                    _MDSMEvents = base.CreateObjectSet<MDSMEvent>("MDSMEvents");
                }
                return _MDSMEvents;
            }
        }
        private ObjectSet<MDSMEvent> _MDSMEvents;

        public ObjectSet<MDSMJob> MDSMJobs
        {
            get
            {
                if ((_MDSMJobs == null))
                {
                    _MDSMJobs = base.CreateObjectSet<MDSMJob>("MDSMJobs");
                }
                return _MDSMJobs;
            }
        }
        private ObjectSet<MDSMJob> _MDSMJobs;

        public ObjectSet<MDSMReceipt> MDSMReceipts
        {
            get
            {
                if ((_MDSMReceipts == null))
                {
                    _MDSMReceipts = base.CreateObjectSet<MDSMReceipt>("MDSMReceipts");
                }
                return _MDSMReceipts;
            }
        }
        private ObjectSet<MDSMReceipt> _MDSMReceipts;

        public ObjectSet<MDSMStage> MDSMStages
        {
            get
            {
                if ((_MDSMStages == null))
                {
                    _MDSMStages = base.CreateObjectSet<MDSMStage>("MDSMStages");
                }
                return _MDSMStages;
            }
        }
        private ObjectSet<MDSMStage> _MDSMStages;

        public ObjectSet<MDSMStatistic> MDSMStatistics
        {
            get
            {
                if ((_MDSMStatistics == null))
                {
                    _MDSMStatistics = base.CreateObjectSet<MDSMStatistic>("MDSMStatistics");
                }
                return _MDSMStatistics;
            }
        }
        private ObjectSet<MDSMStatistic> _MDSMStatistics;

        public ObjectSet<MDSMStatus> MDSMStatuss
        {
            get
            {
                if ((_MDSMStatuss == null))
                {
                    _MDSMStatuss = base.CreateObjectSet<MDSMStatus>("MDSMStatuss");
                }
                return _MDSMStatuss;
            }
        }
        private ObjectSet<MDSMStatus> _MDSMStatuss;

        public ObjectSet<MDSMVL> MDSMVLs
        {
            get
            {
                if ((_MDSMVLs == null))
                {
                    _MDSMVLs = base.CreateObjectSet<MDSMVL>("MDSMVLs");
                }
                return _MDSMVLs;
            }
        }
        private ObjectSet<MDSMVL> _MDSMVLs;

        /// <summary>
        /// Unlike MDSMStatuss above, this set name uses the "es" plural. Each string is matched
        /// literally, so the two endings are not interchangeable.
        /// </summary>
        public ObjectSet<PPPManagerPluginStatus> PPPManagerPluginStatuses
        {
            get
            {
                if ((_PPPManagerPluginStatuses == null))
                {
                    _PPPManagerPluginStatuses = base.CreateObjectSet<PPPManagerPluginStatus>("PPPManagerPluginStatuses");
                }
                return _PPPManagerPluginStatuses;
            }
        }
        private ObjectSet<PPPManagerPluginStatus> _PPPManagerPluginStatuses;

        /// <summary>
        /// Likewise, "ProvisionInfoes" is the literal set name; the property name and the string
        /// are kept in step by hand.
        /// </summary>
        public ObjectSet<ProvisionInfo> ProvisionInfoes
        {
            get
            {
                if ((_ProvisionInfoes == null))
                {
                    _ProvisionInfoes = base.CreateObjectSet<ProvisionInfo>("ProvisionInfoes");
                }
                return _ProvisionInfoes;
            }
        }
        private ObjectSet<ProvisionInfo> _ProvisionInfoes;

        public ObjectSet<RegHive> RegHives
        {
            get
            {
                if ((_RegHives == null))
                {
                    _RegHives = base.CreateObjectSet<RegHive>("RegHives");
                }
                return _RegHives;
            }
        }
        private ObjectSet<RegHive> _RegHives;

        public ObjectSet<Registration> Registrations
        {
            get
            {
                if ((_Registrations == null))
                {
                    _Registrations = base.CreateObjectSet<Registration>("Registrations");
                }
                return _Registrations;
            }
        }
        private ObjectSet<Registration> _Registrations;

        public ObjectSet<TMSContCoPal> TMSContCoPals
        {
            get
            {
                if ((_TMSContCoPals == null))
                {
                    _TMSContCoPals = base.CreateObjectSet<TMSContCoPal>("TMSContCoPals");
                }
                return _TMSContCoPals;
            }
        }
        private ObjectSet<TMSContCoPal> _TMSContCoPals;

        public ObjectSet<TMSContJob> TMSContJobs
        {
            get
            {
                if ((_TMSContJobs == null))
                {
                    _TMSContJobs = base.CreateObjectSet<TMSContJob>("TMSContJobs");
                }
                return _TMSContJobs;
            }
        }
        private ObjectSet<TMSContJob> _TMSContJobs;

        public ObjectSet<TMSError> TMSErrors
        {
            get
            {
                if ((_TMSErrors == null))
                {
                    _TMSErrors = base.CreateObjectSet<TMSError>("TMSErrors");
                }
                return _TMSErrors;
            }
        }
        private ObjectSet<TMSError> _TMSErrors;

        public ObjectSet<TMSH> TMSHs
        {
            get
            {
                if ((_TMSHs == null))
                {
                    _TMSHs = base.CreateObjectSet<TMSH>("TMSHs");
                }
                return _TMSHs;
            }
        }
        private ObjectSet<TMSH> _TMSHs;

        /// <summary>
        /// TMSJobs and TMSContJobs are separate sets with separate cached instances, so reading one
        /// never creates the other.
        /// </summary>
        public ObjectSet<TMSJob> TMSJobs
        {
            get
            {
                if ((_TMSJobs == null))
                {
                    _TMSJobs = base.CreateObjectSet<TMSJob>("TMSJobs");
                }
                return _TMSJobs;
            }
        }
        private ObjectSet<TMSJob> _TMSJobs;

        public ObjectSet<TMSSource> TMSSources
        {
            get
            {
                if ((_TMSSources == null))
                {
                    _TMSSources = base.CreateObjectSet<TMSSource>("TMSSources");
                }
                return _TMSSources;
            }
        }
        private ObjectSet<TMSSource> _TMSSources;

        public ObjectSet<TMSTray> TMSTrays
        {
            get
            {
                if ((_TMSTrays == null))
                {
                    _TMSTrays = base.CreateObjectSet<TMSTray>("TMSTrays");
                }
                return _TMSTrays;
            }
        }
        private ObjectSet<TMSTray> _TMSTrays;

        public ObjectSet<WelleviaLog> WelleviaLogs
        {
            get
            {
                if ((_WelleviaLogs == null))
                {
                    _WelleviaLogs = base.CreateObjectSet<WelleviaLog>("WelleviaLogs");
                }
                return _WelleviaLogs;
            }
        }
        private ObjectSet<WelleviaLog> _WelleviaLogs;

        /// <summary>
        /// XTables is the last of the cached sets. The AddTo methods that follow cover only some of
        /// the sets; a set without one, such as XTables, is added to through its ObjectSet
        /// property.
        /// </summary>
        public ObjectSet<XTable> XTables
        {
            get
            {
                if ((_XTables == null))
                {
                    _XTables = base.CreateObjectSet<XTable>("XTables");
                }
                return _XTables;
            }
        }
        /// <summary>
        /// This field stays null until XTables is first read, and a new context starts with every
        /// set field null.
        /// </summary>
        private ObjectSet<XTable> _XTables;

        /// <summary>
        /// Adds the object to the context in the Added state under the IMBMLs set, and the context
        /// then tracks it. No SQL runs until SaveChanges.
        /// </summary>
        public void AddToIMBMLs(IMBML iMBML)
        {
            // The set name is resolved against the default container, so it must match the string
            // used in the IMBMLs property's CreateObjectSet call.
            base.AddObject("IMBMLs", iMBML);
        }

        /// <summary>
        /// The parameter is typed as IMBM, so the compiler keeps IMBML objects out of this set; the
        /// IMBMLs helper above is its counterpart.
        /// </summary>
        public void AddToIMBMs(IMBM iMBM)
        {
            base.AddObject("IMBMs", iMBM);
        }

        public void AddToMDIndexs(MDIndex mDIndex)
        {
            base.AddObject("MDIndexs", mDIndex);
        }

        public void AddToMDSMDLs(MDSMDL mDSMDL)
        {
            base.AddObject("MDSMDLs", mDSMDL);
        }

        public void AddToMDSMEvents(MDSMEvent mDSMEvent)
        {
            base.AddObject("MDSMEvents", mDSMEvent);
        }

        public void AddToMDSMJobs(MDSMJob mDSMJob)
        {
            base.AddObject("MDSMJobs", mDSMJob);
        }

        public void AddToMDSMStages(MDSMStage mDSMStage)
        {
            base.AddObject("MDSMStages", mDSMStage);
        }

        public void AddToMDSMStatistics(MDSMStatistic mDSMStatistic)
        {
            base.AddObject("MDSMStatistics", mDSMStatistic);
        }

        /// <summary>
        /// Uses the same doubled-s set name as the MDSMStatuss property.
        /// </summary>
        public void AddToMDSMStatuss(MDSMStatus mDSMStatus)
        {
            base.AddObject("MDSMStatuss", mDSMStatus);
        }

        public void AddToMDSMVLs(MDSMVL mDSMVL)
        {
            base.AddObject("MDSMVLs", mDSMVL);
        }

        public void AddToRegHives(RegHive regHive)
        {
            base.AddObject("RegHives", regHive);
        }

        /// <summary>
        /// Registrations has both a cached ObjectSet and this helper, and either path puts the
        /// object into the same set.
        /// </summary>
        public void AddToRegistrations(Registration registration)
        {
            base.AddObject("Registrations", registration);
        }

        public void AddToTMSContCoPals(TMSContCoPal tMSContCoPal)
        {
            base.AddObject("TMSContCoPals", tMSContCoPal);
        }

        public void AddToTMSContJobs(TMSContJob tMSContJob)
        {
            base.AddObject("TMSContJobs", tMSContJob);
        }

        public void AddToTMSErrors(TMSError tMSError)
        {
            base.AddObject("TMSErrors", tMSError);
        }

        public void AddToTMSJobs(TMSJob tMSJob)
        {
            base.AddObject("TMSJobs", tMSJob);
        }

        public void AddToTMSTrays(TMSTray tMSTray)
        {
            base.AddObject("TMSTrays", tMSTray);
        }

        /// <summary>
        /// Like every AddTo method, this only forwards to AddObject with a fixed set name and does
        /// no checking of its own; database constraint errors appear only at SaveChanges.
        /// </summary>
        public void AddToWelleviaLogs(WelleviaLog welleviaLog)
        {
            base.AddObject("WelleviaLogs", welleviaLog);
        }
    }
}
