/*
 * Loads rules and their operands from the AWAMFMRule and AWAMFMRuleOperand tables into an
 * observable collection, keeps each rule linked to its profile as the profile manager adds or
 * removes profiles, and writes changes back. Load reads all rule rows and then all operand rows
 * over one connection, resolves each operand's two argument ids to operand objects, and builds
 * runtime operands for each rule. The collection's change handler records removed rules in a side
 * list, which the save methods use to delete rows and then clear. SaveChanges2 upserts each rule,
 * writes its operands in two passes so argument ids exist first, and deletes removed operands and
 * rules.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using draleRex.Core.Operands;

namespace draleRex.Core.Rules {
  //   Керуюча клас наборами правил
  public class RuleManager {
    private IProfileManager _ProfileManager;
    /// <summary>
    /// Assigning the manager subscribes to its added and removed events, so rule-to-profile links
    /// follow profile changes after Load.
    /// </summary>
    public IProfileManager ProfileManager { get { return _ProfileManager; } private set { 
        _ProfileManager = value;
        _ProfileManager.RemovedProfile += _ProfileManager_RemovedProfile;
        _ProfileManager.AddedProfile += _ProfileManager_AddedProfile; } }

    /// <summary>
    /// Relinks only rules that have no profile and whose stored ProfileId equals the new profile's
    /// ProfileId string parsed as a long; long.Parse throws if that string is not numeric.
    /// </summary>
    private void _ProfileManager_AddedProfile(object sender, ProfileEventArgs e) {
      foreach (var item in Rules) {
        if (item.Profile == null && item.ProfileId == long.Parse(e.Profile.ProfileId)) {
          item.Profile = e.Profile;
        }
      }
    }

    /// <summary>
    /// Unlinks by comparing ProfileId strings, but leaves the rule's numeric ProfileId in place,
    /// which is what lets the added-profile handler relink the rule if that profile comes back.
    /// </summary>
    private void _ProfileManager_RemovedProfile(object sender, ProfileEventArgs e) {
      foreach (var item in Rules) {
        if (item.Profile != null && item.Profile.ProfileId == e.Profile.ProfileId) {
          item.Profile = null;
        }
      }
    }

    //   Містить перелік всіх правил даного набору
    public ObservableCollection<Rule> Rules { get; private set; }

    //   Містить перелік видалених рул
    protected List<Rule> _RemovedRules { get; private set; }
    //   Містить перелік видалених рул
    public IReadOnlyCollection<Rule> RemovedRules {
      // AsReadOnly wraps the live list rather than copying it, so the returned view shows later
      // additions and the clearing done after a save.
      get {
        return _RemovedRules.AsReadOnly();
      }
    }

    /// <summary>
    /// NLog logger named after this class; every Load and save step writes Debug entries to it.
    /// </summary>
    NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// The constructor calls Load, so creating a manager reads from the database right away.
    /// </summary>
    public RuleManager(IProfileManager profileManager) {
      // Створюємо набір правил
      Rules = new ObservableCollection<Rule>();
      // Створюємо перелік видалених рул
      _RemovedRules = new List<Rule>();

      // Subscribed before Load; the additions Load makes only try to remove rules from the still
      // empty removed list, so they change nothing.
      Rules.CollectionChanged += Rules_CollectionChanged;

      // Зчитуємо рула з бази
      Load(profileManager);
    }

    /// <summary>
    /// A Remove or Replace puts the old rules into the removed list, and any rule added again is
    /// taken back out, so a rule removed and re-added before a save is not deleted.
    /// </summary>
    private void Rules_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
      // Збираємо видалені рула
      if (e.OldItems != null) {
        foreach (Rule item in e.OldItems) {
          _RemovedRules.Add(item);
        }
      }

      // Повернуті рула прибираємо з переліку видалених
      if (e.NewItems != null) {
        foreach (Rule item in e.NewItems) {
          _RemovedRules.Remove(item);
        }
      }
    }

    /// <summary>
    /// Rebuilds the whole rule set from the database and returns this instance.
    /// </summary>
    protected RuleManager Load(IProfileManager profileManager) {
      logger.Debug($"[{nameof(Load)}] begin");

      ProfileManager = profileManager;

      // ObservableCollection.Clear raises a Reset event with no OldItems, so the cleared rules are
      // not recorded as removed.
      this.Rules.Clear();

      // Вичитка рула 
      var allrules = new List<Rule>();

      // The connection comes from the dependency resolver under the key "wbdb" and is disposed by
      // the using block.
      using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb")) {
        connection.Open();

        logger.Debug($"[{nameof(Load)}] connected to database");

        SqlCommand rulesCommand = new SqlCommand(@"SELECT [AWAMFMRuleID]
      ,[RuleName]
      ,[Priority]
      ,[ProfileId]
      ,[ProfileType]
      ,[RejectUNC]
      ,[IsDisabled]
      ,[Version]
	  ,[Description]
  FROM [dbo].[AWAMFMRule] WHERE [AWAMFMRuleID] > 0", connection);
        using (var rulesReader = rulesCommand.ExecuteReader()) {
          logger.Debug($"[{nameof(Load)}] start read rules");
          if (rulesReader.HasRows) {
            // GetColumns gives a lookup from column name to ordinal, which the typed getters below
            // take.
            var columns = rulesReader.GetColumns();

            foreach (IDataRecord profile in rulesReader) {
              // A row that throws before its Rule is added is logged and skipped. Once the rule
              // has been added, a failure in version parsing or Validate still leaves it in the
              // list.
              try {
                // A null ProfileId becomes -1; a present value is read as Int32 and widened to
                // long.
                var profileId = profile.IsDBNull(columns["ProfileId"]) ? (long)(-1) : profile.GetInt32(columns["ProfileId"]);
                // The profile is matched by numeric Id or by parsed ProfileId string. With -1 the
                // match succeeds only if some profile has Id -1, so the rule loads with Profile
                // null. A null IsDisabled makes the rule active.
                allrules.Add(new Rule() {
                  Id = profile.GetInt64(columns["AWAMFMRuleID"]),
                  Name = profile.GetString(columns["RuleName"]),
                  Priority = profile.GetInt32(columns["Priority"]),
                  ProfileId = profileId,
                  Profile = ProfileManager.Profiles.FirstOrDefault(p => p.Id == profileId || long.Parse(p.ProfileId) == profileId),
                  ProfileType = (ProfileType)Enum.Parse(typeof(ProfileType), profile.GetString(columns["ProfileType"])),
                  RejectUNC = profile.IsDBNull(columns["RejectUNC"]) ? null : profile.GetString(columns["RejectUNC"]),
                  IsActive = profile.IsDBNull(columns["IsDisabled"]) || !profile.GetBoolean(columns["IsDisabled"]),
                  Description = profile.IsDBNull(columns["Description"]) ? null : profile.GetString(columns["Description"]),
                });
                // Обробляємо версії АРМ
                if (!profile.IsDBNull(columns["Version"])) {
                  // Versions are a comma-separated list with empty entries dropped, e.g.
                  // "1.0,,2.0" adds "1.0" and "2.0".
                  foreach (var item in profile.GetString(columns["Version"]).Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)) {
                    allrules.Last().SupportedVersions.Add(item);
                  }
                }

                // Провірка коректності профіля
                allrules.Last().Validate();
              }
              catch (Exception ex) {
                logger.DebugException($"[{nameof(Load)}] failed reading rule from DB", ex);
              }
            }
          }
          else {
            logger.Debug($"[{nameof(Load)}] Empty rules result");
          }
          logger.Debug($"[{nameof(Load)}] end read rules");
        }

        logger.Debug($"[{nameof(Load)}] start read operands");
        SqlCommand operandsCommand = new SqlCommand(@"SELECT [AWAMFMRuleOperandID]
      ,[RuleId]
      ,[Operand]
      ,[Arg1]
      ,[Arg2]
      ,[Value]
	  ,[Field]
	  ,[PosX]
	  ,[PosY]
  FROM [wbdb].[dbo].[AWAMFMRuleOperand] WHERE [AWAMFMRuleOperandID] > 0", connection);
        var pOperands = new List<Operand>();
        // Maps each operand id to its nullable Arg1 and Arg2 ids. They are resolved only after
        // every operand is read, because an argument row can come later in the result than the
        // operand that uses it.
        var arguments = new Dictionary<long, long?[]>();

        using (var variablesReader = operandsCommand.ExecuteReader()) {
          if (variablesReader.HasRows) {
            var columns = variablesReader.GetColumns();

            foreach (IDataRecord variable in variablesReader) {
              try {
                // Поточне правило
                var ruleId = variable.GetInt64(columns["RuleId"]);
                var currentOperand = new Operand() {
                  Id = variable.GetInt64(columns["AWAMFMRuleOperandID"]),
                  OperandType = variable.GetString(columns["Operand"]),
                  RuleSet = allrules.FirstOrDefault(p => p.Id == ruleId),
                  Value = variable.IsDBNull(columns["Value"]) ? null : variable.GetString(columns["Value"]),
                  Field = variable.IsDBNull(columns["Field"]) ? null : variable.GetString(columns["Field"]),
                  PosX = variable.GetFloat(columns["PosX"]),
                  PosY = variable.GetFloat(columns["PosY"]),
                };
                pOperands.Add(currentOperand);

                // Dictionary.Add throws on a repeated operand id. The catch logs this, but the
                // operand has already been added to pOperands.
                arguments.Add(currentOperand.Id, new long?[] { variable.IsDBNull(columns["Arg1"]) ? (long?)null : variable.GetInt64(columns["Arg1"]), variable.IsDBNull(columns["Arg2"]) ? (long?)null : variable.GetInt64(columns["Arg2"]) });
              }
              catch (Exception ex) {
                logger.DebugException($"[{nameof(Load)}] failed reading operand from DB", ex);
              }
            }
          }
          else {
            logger.Debug($"[{nameof(Load)}] Empty operands result");
          }
          logger.Debug($"[{nameof(Load)}] end read operands");
        }

        foreach (var op in pOperands) {
          if (arguments.ContainsKey(op.Id)) {
            // Looks the stored argument ids up among the loaded operands. A null id or an id not
            // found leaves the slot null.
            op.Args[0] = pOperands.FirstOrDefault(p => p.Id == arguments[op.Id][0] && arguments[op.Id][0] == p.Id);
            op.Args[1] = pOperands.FirstOrDefault(p => p.Id == arguments[op.Id][1] && arguments[op.Id][1] == p.Id);
          }
        }

        foreach (var rule in allrules) {
          var cOperand = new List<Operand>();
          // Operands are grouped by reference equality with the rule object set at read time.
          foreach (var item in pOperands.Where(p => p.RuleSet == rule)) {
            // The dependency resolver is keyed by the operand's type string, and the OperandBase
            // it returns is initialised with the rule and the raw operand.
            var curOp = DependencyResolver.Singleton.Get<OperandBase>(item.OperandType).Initialize(rule, item);

            rule.Operands.Add(curOp);
            cOperand.Add(item);
          }

          // Called only after all of the rule's operands have been added.
          rule.UpdateOperandReferences();
        }
        connection.Close();
      }
      // Rules enter the collection only once fully built, and each is marked unchanged so that
      // loading does not count as an edit.
      foreach (var item in allrules) {
        item.IsChanged = false;
        this.Rules.Add(item);
      }

      logger.Debug($"[{nameof(Load)}] end read rules");
      return this;
    }

    /// <summary>
    /// Marked obsolete with error set to true, so any call to it fails to compile; SaveChanges2 is
    /// the save that can be called.
    /// </summary>
    [Obsolete("Unsupported method", true)]
    public void SaveChanges() {
      logger.Debug($"[{nameof(SaveChanges)}] begin");

      using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb")) {
        connection.Open();
        logger.Debug($"[{nameof(SaveChanges)}] connected to database");

        foreach (var rule in Rules) {
          // Загальна інформація по правилу
          // Якщо це нове правило
          string query;

          // Id 0 marks a rule with no row yet; the insert returns scope_identity, which is read
          // back below.
          if (rule.Id == 0) {
            // Записуємо нове правило до БД
            query = @"INSERT INTO [dbo].[AWAMFMRule]
           ([RuleName]
           ,[Priority]
           ,[ProfileId]
           ,[ProfileType]
           ,[RejectUNC]
           ,[IsDisabled]
           ,[Version])
     VALUES
           (@RuleName,
           @Priority,
           @ProfileId,
           @ProfileType,
           @RejectUNC,
           @IsDisabled,
           @Version);
select scope_identity() as Id";
            logger.Debug($"[{nameof(SaveChanges)}] begin insert rule");
          }
          else {
            // Виконуємо обновлення збереженного правила
            query = @"UPDATE [dbo].[AWAMFMRule]
   SET [RuleName] = @RuleName
      ,[Priority] = @Priority
      ,[ProfileId] = @ProfileId
      ,[ProfileType] = @ProfileType
      ,[RejectUNC] = @RejectUNC
      ,[IsDisabled] = @IsDisabled
      ,[Version] = @Version
 WHERE [AWAMFMRuleID]=@Id";
            logger.Debug($"[{nameof(SaveChanges)}] begin update rule");
          }

          SqlCommand saveRule = new SqlCommand(query, connection) {
            Parameters = {
              new SqlParameter("@RuleName", rule.Name),
              new SqlParameter("@Priority", rule.Priority),
            }
          };
          // A rule without a profile is saved with -1; otherwise the profile's ProfileId string is
          // sent.
          saveRule.Parameters.Add(new SqlParameter("@ProfileId",
            (rule.Profile == null ? (object)(-1) : rule.Profile.ProfileId) ?? DBNull.Value));
          saveRule.Parameters.Add(new SqlParameter("@ProfileType", rule.ProfileType.ToString()));
          saveRule.Parameters.Add(new SqlParameter("@RejectUNC", rule.RejectUNC ?? String.Empty));
          saveRule.Parameters.Add(new SqlParameter("@Id", rule.Id));
          saveRule.Parameters.Add(new SqlParameter("@IsDisabled", !rule.IsActive));
          saveRule.Parameters.Add(new SqlParameter("@Version", string.Join(",", rule.SupportedVersions)));

          using (var readerRule = saveRule.ExecuteReader()) {
            logger.Debug($"[{nameof(SaveChanges)}] completed rule upsert");
            // scope_identity arrives as a decimal and is cast to int before being stored as the
            // rule's id.
            if (readerRule.HasRows && rule.Id == 0) {
              foreach (IDataRecord profile in readerRule) {
                rule.Id = (int)profile.GetDecimal(0);
              }
            }
          }

          // Перевіряємо чи обкладений правилами файл оновлення
          if (rule.ProfileType == default(ProfileType)) continue;

          #region Строковище

          // Вичитка
          OperandBase[] variables;

          // Вичитка змінних
          //    Проходимо по всіх змінних
          //    Проходимо перебором від кінців до початку
          //    Додаємо змінну в чергу
          // При обході беремо всі не видалені змінні в поточному правилі, а також змінні які
          // знаходяться в правилах на видалення
          foreach (var variable in rule.Operands
            .Where(p => p != null && !p.IsRemoved)
            .CalculateWavefront(false)
            .AsEnumerable()
            .Reverse()
            .SelectMany(p => p).Where(p => p != null)) {

            // Якщо це нова змінна
            if (variable.DbOperand.Id == 0) {
              query = @"INSERT INTO [dbo].[AWAMFMRuleOperand]
           ([RuleId]
           ,[Operand]
           ,[Arg1]
           ,[Arg2]
           ,[Value]
		   ,[Field]
		   ,[PosX]
		   ,[PosY])
     VALUES
           (@RuleId
           ,@Operand
           ,@Arg1
           ,@Arg2
           ,@Value
		   ,@Field
		   ,@PosX
		   ,@PosY);
select scope_identity() as Id;";
              logger.Debug($"[{nameof(SaveChanges)}] begin insert operand");
            }
            else {
              query = @"UPDATE [dbo].[AWAMFMRuleOperand]
   SET [RuleId] = @RuleId
      ,[Operand] = @Operand
      ,[Arg1] = @Arg1
      ,[Arg2] = @Arg2
      ,[Value] = @Value
	  ,[Field] = @Field
	  ,[PosX] = @PosX
	  ,[PosY] = @PosY
 WHERE [AWAMFMRuleOperandID] = @Id";
              logger.Debug($"[{nameof(SaveChanges)}] begin update operand");
            }

            SqlCommand saveVariables = new SqlCommand(query, connection) {
              Parameters = {
                new SqlParameter("@RuleId", rule.Id),
                new SqlParameter("@Operand", variable.DbOperand.OperandType),
              }
            };
            // Arg1 is sent only when the operand takes at least one argument and the slot is
            // filled; otherwise it is DBNull.
            saveVariables.Parameters.Add(new SqlParameter("@Arg1",
                (variable.ArgsCount > 0 && variable.Args[0] != null
                ? (object)variable.Args[0].DbOperand.Id : null) ?? DBNull.Value));
            saveVariables.Parameters.Add(new SqlParameter("@Arg2",
                (variable.ArgsCount > 1 && variable.Args[1] != null
                ? (object)variable.Args[1].DbOperand.Id : null) ?? DBNull.Value));
            saveVariables.Parameters.Add(new SqlParameter("@Value", variable.Value ?? String.Empty));
            saveVariables.Parameters.Add(new SqlParameter("@Field", variable.Field ?? String.Empty));
            saveVariables.Parameters.Add(new SqlParameter("@Id", variable.DbOperand.Id));
            saveVariables.Parameters.Add(new SqlParameter("@PosX", variable.DbOperand.PosX));
            saveVariables.Parameters.Add(new SqlParameter("@PosY", variable.DbOperand.PosY));

            using (var readerVariables = saveVariables.ExecuteReader()) {
              logger.Debug($"[{nameof(SaveChanges)}] completed operand upsert");
              if (readerVariables.HasRows && variable.DbOperand.Id == 0) {
                foreach (IDataRecord profile in readerVariables) {
                  variable.DbOperand.Id = (int)profile.GetDecimal(0);
                }
              }
            }
          }

          // Collects this rule's removed operands that have rows, together with every operand of
          // every removed rule.
          variables = rule.Operands.Where(p => p.IsRemoved && p.DbOperand.Id != 0)
            .Concat(_RemovedRules.SelectMany(p => p.Operands)).ToArray();
          if (variables.Length > 0) {
            logger.Debug($"[{nameof(SaveChanges)}] begin removing operands");
            SqlCommand removeVariables = new SqlCommand(@"DELETE FROM [dbo].[AWAMFMRuleOperand] WHERE AWAMFMRuleOperandID in ({IdList})", connection);
            // AddArrayParameters fills the {IdList} placeholder from the id array.
            removeVariables.AddArrayParameters(variables.Select(p => p.DbOperand.Id).ToArray(), "IdList", 1, ", ");
            removeVariables.ExecuteNonQuery();
            logger.Debug($"[{nameof(SaveChanges)}] was removed {variables.Length} operands");

            // Deleted operands are then dropped from the rule's operand collection.
            foreach (var item in variables) {
              rule.Operands.Remove(item);
            }
          }

          #endregion

        }

        if (_RemovedRules.Count > 0) {
          logger.Debug($"[{nameof(SaveChanges)}] begin removing rules");
          SqlCommand rulesRemove = new SqlCommand(@"DELETE FROM [dbo].[AWAMFMRule] WHERE AWAMFMRuleID in ({IdList})", connection);
          rulesRemove.AddArrayParameters(_RemovedRules.Select(p => p.Id).ToArray(), "IdList", 1, ", ");
          rulesRemove.ExecuteNonQuery();
          logger.Debug($"[{nameof(SaveChanges)}] was removed {_RemovedRules.Count} rules");

          // Clearing the list means the next save will not delete these rules again.
          _RemovedRules.Clear();
        }

        // Після запису правил установлюємо для них властивість без змін
        foreach (var item in Rules) {
          item.IsChanged = false;
        }
      }
      logger.Debug($"[{nameof(SaveChanges)}] completed");
    }

    /// <summary>
    /// Saves every rule in Rules, then deletes the operands and rules recorded as removed, over one
    /// connection.
    /// </summary>
    public void SaveChanges2() {
      logger.Debug($"[{nameof(SaveChanges2)}] begin");

      using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbdb")) {
        connection.Open();
        logger.Debug($"[{nameof(SaveChanges2)}] connected to database");

        foreach (var rule in Rules) {
          // Загальна інформація по правилу
          string query;

          // Id 0 means the rule is new; the inserted row's scope_identity becomes its Id below.
          if (rule.Id == 0) {
            // Записуємо нове правило до БД
            query = @"INSERT INTO [dbo].[AWAMFMRule]
           ([RuleName]
           ,[Priority]
           ,[ProfileId]
           ,[ProfileType]
           ,[RejectUNC]
           ,[IsDisabled]
           ,[Version]
		   ,[Description])
     VALUES
           (@RuleName,
           @Priority,
           @ProfileId,
           @ProfileType,
           @RejectUNC,
           @IsDisabled,
           @Version,
		   @Description);
select scope_identity() as Id";
            logger.Debug($"[{nameof(SaveChanges2)}] begin insert rule");
          }
          else {
            // Виконуємо обновлення збереженного правила
            query = @"UPDATE [dbo].[AWAMFMRule]
   SET [RuleName] = @RuleName
      ,[Priority] = @Priority
      ,[ProfileId] = @ProfileId
      ,[ProfileType] = @ProfileType
      ,[RejectUNC] = @RejectUNC
      ,[IsDisabled] = @IsDisabled
      ,[Version] = @Version
	  ,[Description]=@Description
 WHERE [AWAMFMRuleID]=@Id";
            logger.Debug($"[{nameof(SaveChanges2)}] begin update rule");
          }

          SqlCommand saveRule = new SqlCommand(query, connection) {
            Parameters = {
              new SqlParameter("@RuleName", rule.Name),
              new SqlParameter("@Priority", rule.Priority),
            }
          };
          // A rule without a profile is saved with its stored ProfileId, so it can be relinked after
          // reload; a rule that never had one (ProfileId 0) is saved with -1, the value Load gives to
          // a null column. Otherwise the profile's ProfileId string is sent.
          saveRule.Parameters.Add(new SqlParameter("@ProfileId",
            (rule.Profile == null ? (object)(rule.ProfileId != 0 ? rule.ProfileId : -1L) : rule.Profile.ProfileId) ?? DBNull.Value));
          saveRule.Parameters.Add(new SqlParameter("@ProfileType", rule.ProfileType.ToString()));
          saveRule.Parameters.Add(new SqlParameter("@RejectUNC", rule.RejectUNC ?? String.Empty));
          saveRule.Parameters.Add(new SqlParameter("@Id", rule.Id));
          saveRule.Parameters.Add(new SqlParameter("@IsDisabled", !rule.IsActive));
          saveRule.Parameters.Add(new SqlParameter("@Version", string.Join(",", rule.SupportedVersions)));
          // A null description is stored as SQL NULL, while null RejectUNC is stored as an empty
          // string.
          saveRule.Parameters.Add(new SqlParameter("@Description", (object)rule.Description ?? DBNull.Value));

          using (var readerRule = saveRule.ExecuteReader()) {
            logger.Debug($"[{nameof(SaveChanges2)}] completed rule upsert");
            if (readerRule.HasRows && rule.Id == 0) {
              foreach (IDataRecord profile in readerRule) {
                rule.Id = (int)profile.GetDecimal(0);
              }
            }
          }

          // Перевіряємо чи обкладений правилами файл оновлення
          if (rule.ProfileType != default(ProfileType)) {
            #region Строковище

            // Вичитка змінних
            //    Проходимо по всіх змінних
            //    Додаємо змінну в чергу
            // При обході беремо всі не видалені змінні в поточному правилі, а також змінні які
            // знаходяться в правилах на видалення
            var operands = rule.Operands.Where(p => p != null && !p.IsRemoved);

            // First pass writes each operand without Arg1 or Arg2, so every new operand gets its
            // id before any argument reference to it is written.
            foreach (var variable in operands) {
              // Якщо це нова змінна
              if (variable.DbOperand.Id == 0) {
                query = @"INSERT INTO [dbo].[AWAMFMRuleOperand]
           ([RuleId]
           ,[Operand]
           ,[Value]
		   ,[Field]
		   ,[PosX]
		   ,[PosY])
     VALUES
           (@RuleId
           ,@Operand
           ,@Value
		   ,@Field
		   ,@PosX
		   ,@PosY);
select scope_identity() as Id;";
                logger.Debug($"[{nameof(SaveChanges2)}] begin insert operand");
              }
              else {
                query = @"UPDATE [dbo].[AWAMFMRuleOperand]
   SET [RuleId] = @RuleId
      ,[Operand] = @Operand
      ,[Value] = @Value
	  ,[Field] = @Field
	  ,[PosX] = @PosX
	  ,[PosY] = @PosY
 WHERE [AWAMFMRuleOperandID] = @Id";
                logger.Debug($"[{nameof(SaveChanges2)}] begin update operand");
              }

              SqlCommand saveVariables = new SqlCommand(query, connection) {
                Parameters = {
                new SqlParameter("@RuleId", rule.Id),
                new SqlParameter("@Operand", variable.DbOperand.OperandType),
                new SqlParameter("@Value", variable.Value ?? String.Empty),
                new SqlParameter("@Field", variable.Field ?? String.Empty),
                new SqlParameter("@Id", variable.DbOperand.Id),
                new SqlParameter("@PosX", variable.DbOperand.PosX),
                new SqlParameter("@PosY", variable.DbOperand.PosY),
              }
              };

              using (var readerVariables = saveVariables.ExecuteReader()) {
                logger.Debug($"[{nameof(SaveChanges2)}] completed operand upsert");
                if (readerVariables.HasRows && variable.DbOperand.Id == 0) {
                  foreach (IDataRecord profile in readerVariables) {
                    // The new id is written into the operand's DbOperand, which the second pass
                    // reads through Args[n].DbOperand.Id.
                    variable.DbOperand.Id = (int)profile.GetDecimal(0);
                  }
                }
              }
            }

            // Second pass sets Arg1 and Arg2 alone. By now every non-removed operand has an id, so
            // argument order in the collection does not matter.
            foreach (var variable in operands) {
              query = @"UPDATE [dbo].[AWAMFMRuleOperand]
   SET [Arg1] = @Arg1
      ,[Arg2] = @Arg2
 WHERE [AWAMFMRuleOperandID] = @Id";
              logger.Debug($"[{nameof(SaveChanges2)}] begin update operand's Args");

              SqlCommand saveVariables = new SqlCommand(query, connection);

              // An empty slot, or one past ArgsCount, is stored as NULL.
              saveVariables.Parameters.Add(new SqlParameter("@Arg1",
                  (variable.ArgsCount > 0 && variable.Args[0] != null
                  ? (object)variable.Args[0].DbOperand.Id : null) ?? DBNull.Value));
              saveVariables.Parameters.Add(new SqlParameter("@Arg2",
                  (variable.ArgsCount > 1 && variable.Args[1] != null
                  ? (object)variable.Args[1].DbOperand.Id : null) ?? DBNull.Value));

              saveVariables.Parameters.Add(new SqlParameter("@Id", variable.DbOperand.Id));

              saveVariables.ExecuteNonQuery();
            }

            // Includes this rule's removed operands that have rows, plus all operands of removed
            // rules; this set is deleted for each rule processed.
            var varible = rule.Operands.Where(p => p.IsRemoved && p.DbOperand.Id != 0)
              .Concat(_RemovedRules.SelectMany(p => p.Operands)).ToArray();
            if (varible.Length > 0) {
              logger.Debug($"[{nameof(SaveChanges2)}] begin removing operands");
              SqlCommand removeVariables = new SqlCommand(@"DELETE FROM [dbo].[AWAMFMRuleOperand] WHERE AWAMFMRuleOperandID in ({IdList})", connection);
              removeVariables.AddArrayParameters(varible.Select(p => p.DbOperand.Id).ToArray(), "IdList", 1, ", ");
              removeVariables.ExecuteNonQuery();
              logger.Debug($"[{nameof(SaveChanges2)}] was removed {varible.Length} operands");

              foreach (var item in varible) {
                // Resetting the id to 0 means the operand is inserted as a new row if it is saved
                // again.
                item.DbOperand.Id = 0;
              }
            }

            #endregion
          }
        }

        if (_RemovedRules.Count > 0) {
          logger.Debug($"[{nameof(SaveChanges2)}] begin removing rules");

          // Operand rows of removed rules are deleted by RuleId before the rule rows, so no
          // operand row is left with a deleted rule's id.
          SqlCommand operandRemove = new SqlCommand(@"DELETE FROM [dbo].[AWAMFMRuleOperand] WHERE [RuleId] in ({IdList})", connection);
          operandRemove.AddArrayParameters(_RemovedRules.Select(p => p.Id).ToArray(), "IdList", 1, ", ");
          operandRemove.ExecuteNonQuery();

          SqlCommand rulesRemove = new SqlCommand(@"DELETE FROM [dbo].[AWAMFMRule] WHERE AWAMFMRuleID in ({IdList})", connection);
          rulesRemove.AddArrayParameters(_RemovedRules.Select(p => p.Id).ToArray(), "IdList", 1, ", ");
          rulesRemove.ExecuteNonQuery();

          logger.Debug($"[{nameof(SaveChanges2)}] was removed {_RemovedRules.Count} rules");

          // Ids are reset to 0 so that a removed rule added back to Rules later is inserted again,
          // with all its operands.
          foreach (var rule in _RemovedRules) {
            rule.Id = 0;
            foreach (var variable in rule.Operands) {
              variable.DbOperand.Id = 0;
            }
          }

          _RemovedRules.Clear();
        }

        // Після запису правил установлюємо для них властивість без змін
        foreach (var item in Rules) {
          item.IsChanged = false;
        }
      }
      logger.Debug($"[{nameof(SaveChanges2)}] completed");
    }
  }
}
