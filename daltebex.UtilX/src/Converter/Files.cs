/*
 * Opens text files and creates folders through one shared instance. The instance comes from
 * Create, since the constructor is private. Each failure is rethrown with a localized resource
 * message put before the original error text.
 */
using System;
using System.IO;

namespace daltebex.UtilX.Converter
{
	public class Files
	{ 
		private static Files instance;
		private Files()
		{}

		/// <summary>
		/// The instance is made on the first call, and the same object is returned after that.
		/// </summary>
		public static Files Create() 
		{
			if(instance == null) 
				instance = new Files();
			
			return instance;
		}

		/// <summary>
		/// FileMode.Open fails when the file does not exist. The caller owns the returned stream
		/// and must close it.
		/// </summary>
		public System.IO.FileStream GetTextFile(string filename) 
		{
			string fileOpeningErrorMessage=daltebex.UtilX.Properties.Resources.ErrorOpeningTextSource;
			try
			{
				FileStream file=
                    System.IO.File.Open(filename,System.IO.FileMode.Open);
                return file;
			}
			catch (System.Exception ex)
			{
				throw(new Exception(fileOpeningErrorMessage+"\n" + ex.ToString()));
			}
		}

		public System.IO.StreamReader GetTextStream(string filename)
		{
			string fileOpeningErrorMessage=daltebex.UtilX.Properties.Resources.ErrorOpeningTextSource;
			try
			{
				// The file is read as ASCII, so bytes above 127 do not decode to their original
				// characters.
				StreamReader file=
					new StreamReader(filename,System.Text.Encoding.ASCII);
				return file;
			}
			catch(Exception ex)
			{
				throw(new Exception(fileOpeningErrorMessage+"\n" + ex.ToString()));
			}
		}
		public void CreateDirectoryOrCheckExistence(string path) 
		{
			// A folder that already exists is left alone and raises no error.
			if(System.IO.Directory.Exists(path))
				return;

			try 
			{
                System.IO.Directory.CreateDirectory(path);
			}
			catch(System.Exception ex)
			{
				// Unlike the open methods, this keeps the original exception as the inner
				// exception.
				throw(new System.Exception(daltebex.UtilX.Properties.Resources.ErrorCreatingFolder+" \""+path+"\"!\n"+ex.Message,ex));
			}
		}
	}
}
