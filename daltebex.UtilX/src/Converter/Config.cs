/*
 * Provides the exception raised for configuration failures and one shared Config that holds a base
 * working directory with input, output and template subdirectories under it. Create builds the
 * instance once, under a temp location taken from the environment or under a given folder, and
 * later calls return that same instance. Each directory setter creates or checks the directory
 * before storing the value, so a failure leaves the previous value in place. The subdirectories
 * can be set only after the base directory, because their paths are built from it.
 */
using System;
using System.IO;
using daltebex.MsgX;
using daltebex.UtilX.Properties;

namespace daltebex.UtilX.Converter {

	public class ConfigException:Exception {

		/// <summary>
		/// Every constructor puts this text first, then a newline and any detail message.
		/// </summary>
		private static string ConfigExceptionMessage = GeneralResources.ErrorInitializingConfig;

        public ConfigException():
			base(ConfigExceptionMessage) {
		}

        public ConfigException(string message):
            base(ConfigExceptionMessage + "\n" + message) {
		}

        public ConfigException(string message, Exception ex) :
            base(ConfigExceptionMessage + "\n" + message, ex) {
		}

    } // ConfigException

	public class Config {

        /// <summary>
        /// The cached instance that both Create overloads return. It is assigned only after the
        /// whole directory structure is set up, so a failed Create leaves it null and the next call
        /// tries again.
        /// </summary>
        private static Config config;

		private Files fileUtil;

		private string baseDirectory = "";
		public string BaseDirectory {
			get {
				return this.baseDirectory;
			}
			set {
				CheckDirectory(value);
				this.baseDirectory = value;
			}
		} // BaseDirectory

		private string inputDirectory = "";
		public string InputDirectory {
			get {
				// The stored value is relative, and the getter joins it to the current base
				// directory. Changing BaseDirectory later therefore moves all three reported
				// paths.
				return this.baseDirectory + GeneralResources.DoubleSlash + this.inputDirectory;
			}
			set {
				if (this.baseDirectory == "")
					throw new ConfigException(Resources.BaseFolderIsNotInitialized);
				CheckDirectory(this.baseDirectory + GeneralResources.DoubleSlash + value);
				this.inputDirectory = value;
			}
		} // InputDirectory

		private string outputDirectory = "";
		public string OutputDirectory {
			get {
				return this.baseDirectory + GeneralResources.DoubleSlash + this.outputDirectory;
			}
			set {
				if (this.baseDirectory == "")
					throw new ConfigException(Resources.BaseFolderIsNotInitialized);
				CheckDirectory(this.baseDirectory + GeneralResources.DoubleSlash + value);
				this.outputDirectory = value;
			}
		} // OutputDirectory

		private string templateDirectory = "";
		public string TemplateDirectory {
			get {
				return this.baseDirectory + GeneralResources.DoubleSlash + this.templateDirectory;
			}
			set {
				if (this.baseDirectory == "")
					throw new ConfigException(Resources.BaseFolderIsNotInitialized);
				CheckDirectory(this.baseDirectory + GeneralResources.DoubleSlash + value);
				this.templateDirectory = value;
			}
		} // TemplateDirectory

		private Config() {
			this.fileUtil = Files.Create();
		}

        public static Config Create() {
            if (Config.config == null) {
                Config newConfig = new Config();
				// temp ロケーションの設定
				try {
					string[] envVariables = new string[] { "temp", "tmp" };
					string dirName = GeneralResources.DoubleSlash + "Converter";
					bool tempExists = false;
					// There is no break: when both variables exist, the later one, tmp, sets the
					// base, and each assignment creates or checks its own directory.
					for(int i = 0;i < envVariables.Length; i++) {
						if (Environment.GetEnvironmentVariable(envVariables[i]) != null) {
							newConfig.BaseDirectory = Environment.GetEnvironmentVariable(envVariables[i]) + dirName;
							tempExists = true;
						}
					}
					if (!tempExists) newConfig.BaseDirectory = Path.GetTempPath() + dirName;
				} catch (Exception ex) {
                    throw new ConfigException(Resources.ErrorInitializingBaseFolder + "\n" + ex.Message, ex);
                }
                SetDirectoryStructure(newConfig);
                Config.config = newConfig;
            }
            
            return Config.config;
        }

        /// <summary>
        /// Once an instance exists, the baseFolder argument is ignored.
        /// </summary>
        public static Config Create(string baseFolder) {
            if (Config.config == null) {
                Config newConfig = new Config();
				// baseFolder の設定
				try {
					newConfig.BaseDirectory = baseFolder;
				} catch (Exception ex) {
                    throw new ConfigException(Resources.ErrorInitializingBaseFolder + "\n" + ex.Message, ex);
                }
                SetDirectoryStructure(newConfig);
                Config.config = newConfig;
            }
            
            return Config.config;
        }

		private static void SetDirectoryStructure(Config config) {
			if (config.baseDirectory != "") {
				config.InputDirectory = GeneralResources.Input;
				config.OutputDirectory = GeneralResources.Output;
				config.TemplateDirectory = GeneralResources.Templates;
			}
		}

		public void CheckDirectory(string path) {
			try {
				this.fileUtil.CreateDirectoryOrCheckExistence(path);
			} catch (Exception ex) {
				// The failing path is quoted in the message, and the original exception is kept as
				// the inner exception.
				throw new ConfigException(Resources.ErrorInitializingFolder + "\"" + path + "\"!\n" + ex.Message, ex);
			}
		}

	} // daltebex.UtilX.Converter.Config

} // daltebex.UtilX.Converter
