/*
 * Loads pipe-delimited SKU dictionary, price, form, format, element, description, input-data and
 * input-mapping tables into in-memory lists, then answers queries over them and builds SKUs in
 * both directions. LoadData must read the dictionary-file list first: every later loader except
 * the price loader picks its files by FileType tags in that list, and rate cases take their
 * version from it. GetSkuDisplayByStartDate decodes each price's SKU into display rows.
 * GenerateASku works the other way, writing value codes into a padded SKU string from mapping
 * rules and leaving it in GeneratedSKU.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace daltebex.DABOX.SkuEngine
{
	/// <summary>
	/// Holds every loaded table as instance state, so each instance reads its own copy of the files
	/// and queries only what it loaded.
	/// </summary>
	public class SkuEngine
	{
		/// <summary>
		/// Directory of the two dictionary index files; the data files named inside them are read
		/// from _pathData instead.
		/// </summary>
		private string _path = string.Empty;        
		private string _pathData = string.Empty;
		/// <summary>
		/// Scratch path reused by every loader; after LoadData it holds the last file path opened.
		/// </summary>
		private string _filename = string.Empty;
        /// <summary>
        /// Set from the constructor's npa argument, default "N"; it filters forms by their Npa
        /// column and is copied into IsNonProfit of every display row.
        /// </summary>
        private string _npa = string.Empty;
        /// <summary>
        /// Set from the first dictionary file's FileVersion while rate cases are built;
        /// GetSkuDisplayByStartDate uses it to choose the format version that decodes a SKU.
        /// </summary>
        private string _version = string.Empty;
		/// <summary>
		/// Fixed at "1" and exposed read-only through SkuModelVersion.
		/// </summary>
		private string _skuModelVersion = "1";
		/// <summary>
		/// Output buffer of GenerateASku, read through GeneratedSKU; every GenerateASku call
		/// overwrites it.
		/// </summary>
		private string _GeneratedSKU = string.Empty;
		/// <summary>
		/// This list and _listSkuDictFields are replaced on each load, while the price, form,
		/// format, element, description, input-data and mapping lists are appended to, so a second
		/// LoadData call duplicates their rows.
		/// </summary>
		List<SkuDictFileModel> _listSkuDictFiles = new List<SkuDictFileModel>();
        List<SkuDictFieldModel> _listSkuDictFields = new List<SkuDictFieldModel>();
        List<SkuPriceModel> _listSkuPrices = new List<SkuPriceModel>();
		/// <summary>
		/// One entry per distinct price Date; filled only by LoadPricesAndRateCases, never from a
		/// file of its own.
		/// </summary>
		List<SkuRateCaseModel> _listRateCases = new List<SkuRateCaseModel>();
		List<SkuFormModel> _listSkuForms = new List<SkuFormModel>();
		List<SkuFormatModel> _listSkuFormats = new List<SkuFormatModel>();
		List<SkuElementModel> _listSkuElements = new List<SkuElementModel>();
		List<SkuDescriptionModel> _listSkuDescriptions = new List<SkuDescriptionModel>();
		List<SkuDisplayModel> _listSkuDisplay = new List<SkuDisplayModel>();
		List<SkuGenInputDataModel> _listSkuGenInputData = new List<SkuGenInputDataModel>();
		/// <summary>
		/// First input-data row for each distinct Source, and on the next line for each distinct
		/// Version, rebuilt from all input data loaded so far.
		/// </summary>
		List<SkuGenInputDataModel> _SkuGenInputDataSources = new List<SkuGenInputDataModel>();
        List<SkuGenInputDataModel> _SkuGenInputDataVersions = new List<SkuGenInputDataModel>();
        List<SkuGenInputMappingModel> _listSkuGenInputMapping = new List<SkuGenInputMappingModel>();        
        /// <summary>
        /// Leaves the paths and every list empty, so the getters that check their list throw until
        /// data is loaded.
        /// </summary>
        public SkuEngine() { }
        /// <summary>
        /// Stores both directories and the npa flag, then loads everything at once, so file and
        /// parse errors surface from the constructor.
        /// </summary>
        public SkuEngine(string path, string pathData, string npa = "N")
		{ 
				_path = path;
				_pathData = pathData;
				_npa = npa;
				LoadData();
		}
			
		/// <summary>
		/// Dictionary files come first because prices need their version and the later loaders
		/// choose their files by the FileType tags they hold.
		/// </summary>
		public void LoadData() 
		{
            LoadDictFiles();
            LoadDictFields();
			LoadPricesAndRateCases();
			LoadForms();
			LoadDescriptions();
			LoadFormats();
			LoadElements();
			LoadSkuGenInputData();
            LoadSkuGenInputMapping();
        }
		
		/// <summary>
		/// Reads the dictionary-file index from _path; each row's FileType and FileName steer the
		/// later loaders, and its FileVersion labels rate cases.
		/// </summary>
		private void LoadDictFiles()
        {
            _filename = Path.Combine(_path, "SKUDictionaryFiles.txt");
            using (var reader = new System.IO.StreamReader(_filename))
            {
                _listSkuDictFiles = CsvFileReader.ReadFileWithDelimiter<SkuDictFileModel>(reader, "|");
            }
        }
        /// <summary>
        /// Reads field definitions from _path; GetSkuDisplayByStartDate filters them by the rate
        /// case version.
        /// </summary>
        private void LoadDictFields()
        {
            _filename = Path.Combine(_path, "SKUDictionaryFields.txt");
            using (var reader = new System.IO.StreamReader(_filename))
            {
                _listSkuDictFields = CsvFileReader.ReadFileWithDelimiter<SkuDictFieldModel>(reader, "|");
            }
        }
        /// <summary>
        /// Reads every .txt file in _pathData whose name starts with the domestic price prefix, in
        /// the order GetFiles returns them, then derives rate cases from the prices' Date column.
        /// </summary>
        private void LoadPricesAndRateCases()
		{
			DirectoryInfo directory = new DirectoryInfo(_pathData);
			var pricesDomesticFiles = directory.GetFiles("*.txt").Where(file => file.Name.StartsWith("USPSSKUPricesDomestic")).ToList();	
			List<SkuPriceModel> _tempList = new List<SkuPriceModel>(); 
			foreach (var file in pricesDomesticFiles)
			{
				_filename = System.IO.Path.Combine(_pathData, file.Name);
				using (var reader = new System.IO.StreamReader(_filename))
				{
					_tempList = CsvFileReader.ReadFileWithDelimiter<SkuPriceModel>(reader, "|");
					_listSkuPrices.AddRange(_tempList);				
				}					
			}
			
			// Takes the first price of each distinct Date, visited in Sku order; a date not yet in
			// _listRateCases becomes a rate case. Each one gets the FileVersion of the first
			// dictionary file, so all rate cases added here share one version.
			foreach( var price in _listSkuPrices.GroupBy(r => r.Date).Select(g=> g.First()).OrderBy(x => x.Sku))
			{
				if(!_listRateCases.Exists(j => j.RateCaseDate == price.Date))
				{	
					var dictFile = _listSkuDictFiles.FirstOrDefault();
					if(dictFile != null)
					{	_version = dictFile.FileVersion;
					}
					
					_listRateCases.Add(new SkuRateCaseModel {RateCaseDate = price.Date, RateCaseVersion = dictFile.FileVersion});
				}				
			}
            
        }        
        /// <summary>
        /// Reads every data file whose FileType contains "PSF". Contains is a substring test, so
        /// one dictionary row feeds several loaders if its FileType carries several tags.
        /// </summary>
        private void LoadForms()
        {
            foreach (var file in _listSkuDictFiles.Where(f => f.FileType.Contains("PSF")))
            {
                _filename = Path.Combine(_pathData, file.FileName);
                List<SkuFormModel> _tempList = new List<SkuFormModel>();
                using (var reader = new System.IO.StreamReader(_filename))
                {
                    _tempList = CsvFileReader.ReadFileWithDelimiter<SkuFormModel>(reader, "|");
                    _listSkuForms.AddRange(_tempList);
                }
            }
        }
        /// <summary>
        /// Same pattern for tag "VDC", giving the descriptions that decode element values.
        /// </summary>
        private void LoadDescriptions()
        {
            foreach (var file in _listSkuDictFiles.Where(ft => ft.FileType.Contains("VDC")))
            {
                _filename = Path.Combine(_pathData, file.FileName);
                List<SkuDescriptionModel> _tempList = new List<SkuDescriptionModel>();
                using (var reader = new System.IO.StreamReader(_filename))
                {
                    _tempList = CsvFileReader.ReadFileWithDelimiter<SkuDescriptionModel>(reader, "|");
                    _listSkuDescriptions.AddRange(_tempList);
                }
            }
        }
        /// <summary>
        /// Same pattern for tag "FMT"; format rows map a service and type pair to a FormatCode.
        /// </summary>
        private void LoadFormats()
        {
            foreach (var file in _listSkuDictFiles.Where(fmt => fmt.FileType.Contains("FMT")))
            {
                _filename = Path.Combine(_pathData, file.FileName);
                List<SkuFormatModel> _tempList = new List<SkuFormatModel>();
                using (var reader = new System.IO.StreamReader(_filename))
                {
                    _tempList = CsvFileReader.ReadFileWithDelimiter<SkuFormatModel>(reader, "|");
                    _listSkuFormats.AddRange(_tempList);
                }
            }
        }		       
        /// <summary>
        /// Same pattern for tag "ELE"; each element row gives a 1-based FieldPos and a FieldPosLen
        /// within the SKU for one FormatCode.
        /// </summary>
        private void LoadElements()
        {		            
            foreach (var file in _listSkuDictFiles.Where(ele => ele.FileType.Contains("ELE")))
            {
                _filename = Path.Combine(_pathData, file.FileName);
                List<SkuElementModel> _tempList = new List<SkuElementModel>();
                using (var reader = new System.IO.StreamReader(_filename))
                {
                    _tempList = CsvFileReader.ReadFileWithDelimiter<SkuElementModel>(reader, "|");
                    _listSkuElements.AddRange(_tempList);
                }
            }
            
        }
		/// <summary>
		/// Reads tag "IND" files. After each file, the source and version lists are rebuilt from
		/// scratch over every input row loaded so far, keeping the first row seen per Source and
		/// per Version.
		/// </summary>
		private void LoadSkuGenInputData()
        {
			foreach (var file in _listSkuDictFiles.Where(i => i.FileType.Contains("IND")))
            {
				_filename = Path.Combine(_pathData, file.FileName);
                List<SkuGenInputDataModel> _tempList = new List<SkuGenInputDataModel>();
                using (var reader = new System.IO.StreamReader(_filename))
                {
                    _tempList = CsvFileReader.ReadFileWithDelimiter<SkuGenInputDataModel>(reader, "|");
					_listSkuGenInputData.AddRange(_tempList);
				}

                _SkuGenInputDataSources = new List<SkuGenInputDataModel>();
                _SkuGenInputDataVersions = new List<SkuGenInputDataModel>();

                foreach (var inputData in _listSkuGenInputData)
                {
                    if (_SkuGenInputDataSources.FirstOrDefault(x => x.Source == inputData.Source) == null)
                    {
                        _SkuGenInputDataSources.Add(inputData);
                    }
                    if (_SkuGenInputDataVersions.FirstOrDefault(x => x.Version == inputData.Version) == null)
                    {
                        _SkuGenInputDataVersions.Add(inputData);
                    }
                }									
			}              
        }
        /// <summary>
        /// Reads tag "SKU-SMP-D" files, the mapping rules GenerateASku walks to decide which value
        /// code each element receives.
        /// </summary>
        private void LoadSkuGenInputMapping()
        {
            foreach (var file in _listSkuDictFiles.Where(i => i.FileType.Contains("SKU-SMP-D")))
            {
                _filename = Path.Combine(_pathData, file.FileName);
                List<SkuGenInputMappingModel> _tempList = new List<SkuGenInputMappingModel>();
                using (var reader = new System.IO.StreamReader(_filename))
                {
                    _tempList = CsvFileReader.ReadFileWithDelimiter<SkuGenInputMappingModel>(reader, "|");
                    _listSkuGenInputMapping.AddRange(_tempList);
                }
            }              
        }
        public string SkuModelVersion
		{
			get 
			{		
				return _skuModelVersion;
			}
		}
		
		/// <summary>
		/// Returns a new list holding the same row objects: callers may add or remove entries
		/// without touching the loaded list, but edits to a row are shared. Throws
		/// ArgumentException when nothing was loaded; the other all-rows getters throw
		/// InvalidOperationException instead.
		/// </summary>
		public List<SkuDictFileModel> GetDictFiles()
		{       
			List<SkuDictFileModel> _tempList = new List<SkuDictFileModel>();           
			if (_listSkuDictFiles.Count() == 0)
            {
                throw new ArgumentException("No Dictionary Files in global list");
            }			
			_tempList.AddRange(_listSkuDictFiles);

			return _tempList;
        }
        public List<SkuDictFieldModel> GetDictFields()
        {
            List<SkuDictFieldModel> _tempList = new List<SkuDictFieldModel>();
            if (_listSkuDictFields.Count() == 0)
            {
                throw new ArgumentException("No Dictionary Fields in global list");
            }
            _tempList.AddRange(_listSkuDictFields);

            return _tempList;
        }
		/// <summary>
		/// Throws when no price file produced a Date, since rate cases exist only through prices.
		/// </summary>
		public List<SkuRateCaseModel> GetRateCases()
		{
			List<SkuRateCaseModel> _tempList = new List<SkuRateCaseModel>();
			if (_listRateCases.Count() == 0)
            {
                throw new InvalidOperationException("no rate cases in global list");
            }
			_tempList.AddRange(_listRateCases);
            return _tempList;	
		}	
		/// <summary>
		/// Expects mailingDate as yyyyMMdd digits, and rate case dates with the month at index 0,
		/// the day at 3 and the year at 6. Returns the newest rate case dated on or before the
		/// mailing date; when the mailing date is older than all of them, the oldest rate case is
		/// returned.
		/// </summary>
		public SkuRateCaseModel GetRateCaseByMailingDate(string mailingDate)
		{
			SkuRateCaseModel _tempItem = new SkuRateCaseModel();
			if (_listRateCases.Count() == 0)
            {
                throw new InvalidOperationException("no rate cases in global list");
            }			
			// Sorting on the rebuilt year-month-day string keeps the order chronological, which
			// sorting the raw dates, month first, would not.
			foreach(var rateCase in _listRateCases.OrderByDescending(x => x.RateCaseDate.Substring(6,4) + x.RateCaseDate.Substring(0,2) + x.RateCaseDate.Substring(3,2)))
			{				
				// Convert.ToInt32 throws FormatException for a non-numeric mailingDate, so
				// separators such as slashes are not accepted.
				Int32 numMailingDate = Convert.ToInt32(mailingDate);
				Int32 numRateCase = Convert.ToInt32(rateCase.RateCaseDate.Substring(6,4) + rateCase.RateCaseDate.Substring(0,2) + rateCase.RateCaseDate.Substring(3,2));
				if(numMailingDate == numRateCase)
				{
					_tempItem = rateCase;
					break;
				}	
				
				// Example: rate cases 07/09/2023 and 01/15/2023, mailing 20230301. July gives
				// 20230709, which is later, so it is kept provisionally and the loop goes on;
				// January gives 20230115, which is earlier, so it is taken and the loop stops.
				if(numMailingDate <= numRateCase)
				{					
					_tempItem = rateCase;
				}
				else if(numMailingDate >= numRateCase)
				{					
					_tempItem = rateCase;
					break;
				}	
			}	
			if(_tempItem == null)
			{
				throw new InvalidOperationException("no rate case applies for mailing date entered");
			}
			return _tempItem;			
		}
		//Price Methods
		public List<SkuPriceModel> GetPricesAll()
		{
			// Checks rate cases before prices, so an empty load reports the missing rate cases
			// first.
			List<SkuPriceModel> _tempList = new List<SkuPriceModel>();
			if (_listRateCases.Count() == 0)
            {
                throw new InvalidOperationException("no rate cases in global list");
            }
			if (_listSkuPrices.Count == 0)
            {
                throw new InvalidOperationException("no prices in global list");
            }
			_tempList.AddRange(_listSkuPrices);
			return _tempList;
		}
        /// <summary>
        /// Filters by exact string equality on Date, so rateCaseDate must be written exactly as in
        /// the price files; no match gives an empty list, not an exception.
        /// </summary>
        public List<SkuPriceModel> GetPricesByRateCase(string rateCaseDate)
        {
			List<SkuPriceModel> _tempList = new List<SkuPriceModel>();
			if (_listRateCases.Count() == 0)
            {
                throw new InvalidOperationException("no rate cases in global list");
            }
			var query = from sku in _listSkuPrices
						where sku.Date == rateCaseDate
						select sku;
			
			_tempList.AddRange(query);
			return _tempList;
        }
		
		//Form Methods		
		public List<SkuFormModel> GetFormsAll()
		{
			List<SkuFormModel> _tempList = new List<SkuFormModel>();
			if (_listSkuForms.Count() == 0)
            {
                throw new InvalidOperationException("no forms in global list");
            }
            _tempList.AddRange(_listSkuForms);
			return _tempList;
		}		
        /// <summary>
        /// Exact string match on Date; unlike GetFormsAll, it also requires rate cases to be
        /// loaded.
        /// </summary>
        public List<SkuFormModel> GetFormsByRateCase(string date)
        {
			List<SkuFormModel> _tempList = new List<SkuFormModel>();
			if (_listRateCases.Count() == 0)
            {
                throw new InvalidOperationException("no rate cases in global list");
            }		
			if (_listSkuForms.Count() == 0)
            {
                throw new InvalidOperationException("no forms cases in global list");
            }
			var query = from sku in _listSkuForms
						where sku.Date == date
						select sku;
			
			_tempList.AddRange(query);
			return _tempList;
        }
		
		//Format Methods
		public List<SkuFormatModel> GetFormatsAll()
		{
			List<SkuFormatModel> _tempList = new List<SkuFormatModel>();
			if (_listSkuFormats.Count() == 0)
            {
                throw new InvalidOperationException("no formats in global list");
            }
            _tempList.AddRange(_listSkuFormats);
			return _tempList;
		}
        /// <summary>
        /// Exact match on Version; an unmatched version returns an empty list.
        /// </summary>
        public List<SkuFormatModel> GetFormatsByVersion(string version)
        {
			List<SkuFormatModel> _tempList = new List<SkuFormatModel>();
			if (_listSkuFormats.Count() == 0)
            {
                throw new InvalidOperationException("no formats in global list");
            }
			var query = from skuformat in _listSkuFormats
						where skuformat.Version == version
						select skuformat;
			
			_tempList.AddRange(query);
			return _tempList;
        }
		
		//Element Methods
		public List<SkuElementModel> GetElementsAll()
		{
			List<SkuElementModel> _tempList = new List<SkuElementModel>();
			if (_listSkuElements.Count() == 0)
            {
                throw new InvalidOperationException("no elements in global list");
            }
            _tempList.AddRange(_listSkuElements);
			return _tempList;
		}
        public List<SkuElementModel> GetElementsByVersion(string version)
        {
			List<SkuElementModel> _tempList = new List<SkuElementModel>();
			if (_listSkuElements.Count() == 0)
            {
                throw new InvalidOperationException("no elements in global list");
            }
			var query = from element in _listSkuElements
						where element.Version == version
						select element;
			
			_tempList.AddRange(query);
			return _tempList;
        }
		
		//Description Methods
		public List<SkuDescriptionModel> GetDescrtipionsAll()
		{
			List<SkuDescriptionModel> _tempList = new List<SkuDescriptionModel>();
			if (_listSkuDescriptions.Count() == 0)
            {
                throw new InvalidOperationException("no descriptions in global list");
            }
            _tempList.AddRange(_listSkuDescriptions);
			return _tempList;
		}
		/// <summary>
		/// Compares StartDate as a string, so the date must use the same layout as the description
		/// files.
		/// </summary>
		public List<SkuDescriptionModel> GetDescrtipionsByStartDate(string startDate)
        {
			List<SkuDescriptionModel> _tempList = new List<SkuDescriptionModel>();
			if (_listSkuDescriptions.Count() == 0)
            {
                throw new InvalidOperationException("no descriptions in global list");
            }
			var query = from description in _listSkuDescriptions
						where description.StartDate == startDate
						select description;
			
			_tempList.AddRange(query);
			return _tempList;
        }
		//InputData Methods
		public List<SkuGenInputDataModel> GetSkuGenInputDataAll()
		{
			List<SkuGenInputDataModel> _tempList = new List<SkuGenInputDataModel>();
			if (_listSkuGenInputData.Count() == 0)
            {
                throw new InvalidOperationException("no InputData in global list");
            }
            _tempList.AddRange(_listSkuGenInputData);
			return _tempList;
		}
		public List<SkuGenInputDataModel> GetSkuGenInputDataByStartDate(string startDate)
        {
			List<SkuGenInputDataModel> _tempList = new List<SkuGenInputDataModel>();
			if (_listSkuGenInputData.Count() == 0)
            {
                throw new InvalidOperationException("no InputData in global list");
            }
			var query = from description in _listSkuGenInputData
						where description.StartDate == startDate
						select description;
			
			_tempList.AddRange(query);
			return _tempList;
        }
        /// <summary>
        /// Returns the internal list itself, not a copy, and does not throw when empty; changes
        /// made by the caller alter the engine's state.
        /// </summary>
        public List<SkuGenInputDataModel> GetSkuGenInputDataSources()
        {
			return _SkuGenInputDataSources;
        }
        /// <summary>
        /// Same as the sources getter, for the per-Version list.
        /// </summary>
        public List<SkuGenInputDataModel> GetSkuGenInputDataVersions()
        {
            return _SkuGenInputDataVersions;
        }
        public List<SkuGenInputMappingModel> GetSkuGenInputMappingAll()
        {
            List<SkuGenInputMappingModel> _tempList = new List<SkuGenInputMappingModel>();
            if (_listSkuGenInputMapping.Count() == 0)
            {
                throw new InvalidOperationException("no InputMapping in global list");
            }
            _tempList.AddRange(_listSkuGenInputMapping);
            return _tempList;
        }
        public List<SkuGenInputMappingModel> GetSkuGenInputMappingByStartDate(string startDate)
        {
            List<SkuGenInputMappingModel> _tempList = new List<SkuGenInputMappingModel>();
            if (_listSkuGenInputMapping.Count() == 0)
            {
                throw new InvalidOperationException("no InputMapping in global list");
            }
            var query = from description in _listSkuGenInputMapping
                        where description.StartDate == startDate
                        select description;

            _tempList.AddRange(query);
            return _tempList;
        }
        /// <summary>
        /// Builds one display row for every price whose Date equals startDate. The first SKU
        /// character is the service and the second the type; together they pick a form title and a
        /// format. The format's elements cut the SKU into value codes, and descriptions turn those
        /// codes into decode text, restriction text and the zone, weight, count, size and number
        /// fields.
        /// </summary>
        public List<SkuDisplayModel> GetSkuDisplayByStartDate(string startDate)
		{
			List<SkuDisplayModel> _tempList = new List<SkuDisplayModel>();
            SkuRateCaseModel RateCaseLookUp = _listRateCases.FirstOrDefault(x=> x.RateCaseDate == startDate);
			SkuDictFileModel DictionaryFileLookup = _listSkuDictFiles.FirstOrDefault(x => x.FileVersion == RateCaseLookUp.RateCaseVersion);
            List<SkuDictFieldModel> _listDictFields = _listSkuDictFields.Where(x => x.FileVersion == RateCaseLookUp.RateCaseVersion).ToList();

            // Prices and forms are limited to startDate here; formats, elements and descriptions
            // are copied whole and filtered per price below.
            List<SkuPriceModel> _listPrices = _listSkuPrices.Where(x=>x.Date == startDate).ToList();
			List<SkuFormModel> _listForms = _listSkuForms.Where(x=> x.Date == startDate).ToList();
			List<SkuFormatModel> _listFormats = _listSkuFormats.ToList();
			List<SkuElementModel> _listElements = _listSkuElements.ToList();
			List<SkuDescriptionModel> _listDescriptions = _listSkuDescriptions.ToList();

            if (!string.IsNullOrEmpty(startDate) && RateCaseLookUp == null) 
			{ throw new AggregateException("no rate cases exists");}
			
			// These accumulators live outside the price loop and are reset at its top, so no value
			// carries from one price row to the next.
			string restriceCode1 = string.Empty;
			string restrictionValue1 = string.Empty;
			string restricions = string.Empty;
			string restriceCode2 = string.Empty;
			string restrictionValue2 = string.Empty;
			string restriceCode3 = string.Empty;
			string restrictionValue3 = string.Empty;
			string restriceCode4 = string.Empty;
			string restrictionValue4 = string.Empty;
			string restriceCode5 = string.Empty;
			string restrictionValue5 = string.Empty;
			string restriceCode6 = string.Empty;
			string restrictionValue6 = string.Empty;
			string restriceElement = string.Empty;
			string fieldDecription = string.Empty;
			string svcTypeDecode = string.Empty;			
			string formatCode = string.Empty;
            string formTitle = string.Empty;

            string zone = string.Empty;
            string weight = string.Empty;
            string count = string.Empty;
            string size = string.Empty;
            string num = string.Empty;

            StringBuilder sbSkuDecode = new StringBuilder();
            StringBuilder sbRestrictions = new StringBuilder();			

			foreach(var price in _listPrices)
			{					
				string service = string.Empty;
				string type = string.Empty;
				List<SkuElementModel> _listElementsByFormat = new List<SkuElementModel>();
				string strprice = string.Empty;

                sbSkuDecode.Clear();
                sbRestrictions.Clear();

				fieldDecription = string.Empty;
				restricions = string.Empty;
				svcTypeDecode = string.Empty;
				formTitle = string.Empty;
				restriceCode1 = string.Empty;
				restrictionValue1 = string.Empty;
				restriceCode2 = string.Empty;
				restrictionValue2 = string.Empty;
				restriceCode3 = string.Empty;
				restrictionValue3 = string.Empty;
				restriceCode4 = string.Empty;
				restrictionValue4 = string.Empty;
				restriceCode5 = string.Empty;
				restrictionValue5 = string.Empty;
				restriceCode6 = string.Empty;
				restrictionValue6 = string.Empty;
				restriceElement = string.Empty;

				formatCode = string.Empty;
				fieldDecription = string.Empty;
	
                zone = string.Empty;
                weight = string.Empty;
                count = string.Empty;
                size = string.Empty;
                num = string.Empty;

                // Decimal.Parse uses the current culture, and {0:C2} formats as that culture's
                // currency with two decimals, so the output depends on the thread culture.
                decimal numPrice = Decimal.Parse(price.Price);				
				strprice = string.Format("{0:C2}", numPrice);
				string phrasDefEle = string.Empty;
				// For a SKU starting "AB", service is "A" and type is "B"; a SKU shorter than two
				// characters throws here.
				service = price.Sku.Substring(0, 1);
				type = price.Sku.Substring(1, 1);

				// Matches on date, service, type and the engine's npa flag; with no match the form
				// title stays empty.
				var form = _listForms.FirstOrDefault(x => x.Date == startDate && x.Service == service && x.Type == type && x.Npa == _npa);
				if(form != null)
				{
					formTitle = form.Name;				
				}

				// formatVersionCode stays empty unless some format row carries _version; the
				// format and element lookups below then need rows whose Version is empty.
				string formatVersionCode = string.Empty;
				var formatVersion = _listSkuFormats.FirstOrDefault(x => x.Version == _version);
				if(formatVersion != null)
				{
					formatVersionCode = formatVersion.Version;
				}
				
				var format  = _listFormats.FirstOrDefault(x => x.Version == formatVersionCode && x.Service == service && x.Type == type);
				if (format != null)
                {
                    formatCode = format.FormatCode;
                    phrasDefEle = format.FormatName;
                }

                // Element rows for this version and format code; each defines one slice of the SKU
                // to decode.
                _listElementsByFormat = _listElements.Where(x => x.Version == formatVersionCode && x.FormatCode == formatCode).ToList();
                var dictionaryFieldRule = _listDictFields.FirstOrDefault(x => x.FileVersion == formatVersionCode && x.FileType == DictionaryFileLookup.FileType);
                if (dictionaryFieldRule != null)
                {
                    var fieldLocation = dictionaryFieldRule.FieldPosition;
                    var fieldDataType = dictionaryFieldRule.FieldDataType;
                    var fieldDataTypeLength = dictionaryFieldRule.FieldDataTypeLength;
                }

                List<SkuEleCombo> _listEleCombo = new List<SkuEleCombo>();

                foreach (var element in _listElementsByFormat)
				{
					// FieldPos is 1-based: FieldPos 3 with FieldPosLen 2 on "ABCDEFG" yields "CD".
					// A slice past the end of the SKU throws.
					string value = price.Sku.Substring(element.FieldPos-1, element.FieldPosLen);
					_listEleCombo.Add(new SkuEleCombo{Code=element.Code,ValueCode=value});
				}
				// isMatch is set here once per price, so for an element with no qualifying
				// description row it keeps the value left by the previous element.
				bool isMatch = true;

                //Check for conditions
                foreach (var ele in _listEleCombo)
				{
					// A description applies when date, element and format agree and its ValueCode
					// equals the SKU value or is one of the wildcards "ScaledNumeric" and
					// "Numeric". Rows are tried in list order, and the first that passes every
					// restriction wins.
					foreach(var desc in _listDescriptions.Where(x => x.StartDate == startDate && x.ElementCode == ele.Code && x.FormatCode == formatCode && (x.ValueCode == ele.ValueCode || x.ValueCode == "ScaledNumeric" || x.ValueCode == "Numeric")))
					{
						fieldDecription = string.Empty;
						fieldDecription = desc.Description;
						isMatch = true;
						// Each of the six restriction slots is optional. A filled slot names
						// another element and passes only if that element was cut from this SKU
						// and its value occurs as a substring of the slot's value list; a failure
						// skips the remaining slots.
						if (isMatch && desc.RestrictionElementCode1 != string.Empty)
						{
							var eleivenCombo = _listEleCombo.FirstOrDefault(x => x.Code == desc.RestrictionElementCode1);
							if(eleivenCombo != null)
							{
								isMatch = false;
								if (desc.RestrictionElementValues1.Contains(eleivenCombo.ValueCode))
								{
									isMatch = true;
									// Only slot 1 records the described element, and every
									// restriction line printed later reuses this element code.
									restriceElement = desc.ElementCode;
									restriceCode1 = desc.RestrictionElementCode1;
									restrictionValue1 = desc.RestrictionElementValues1;
								}
							}
							else
							{
								isMatch = false;
							}
						}					
						if (isMatch && desc.RestrictionElementCode2 != string.Empty)
						{
							var eleivenCombo = _listEleCombo.FirstOrDefault(x => x.Code == desc.RestrictionElementCode2);
							if(eleivenCombo != null)
							{
								isMatch = false;
								if (desc.RestrictionElementValues2.Contains(eleivenCombo.ValueCode))
								{
									isMatch = true;
									restriceCode2 = desc.RestrictionElementCode2;
									restrictionValue2 = desc.RestrictionElementValues2;
								}
							}
							else
							{
								isMatch = false;
							}
						}							
						if (isMatch && desc.RestrictionElementCode3 != string.Empty)
						{							
							var eleivenCombo = _listEleCombo.FirstOrDefault(x => x.Code == desc.RestrictionElementCode3);
							if(eleivenCombo != null)
							{
								isMatch = false;
								if (desc.RestrictionElementValues3.Contains(eleivenCombo.ValueCode))
								{
									isMatch = true;
									restriceCode3= desc.RestrictionElementCode3;
									restrictionValue3 = desc.RestrictionElementValues3;
								}
							}
							else
							{
								isMatch = false;
							}
						}							
						if (isMatch && desc.RestrictionElementCode4 != string.Empty)
						{
							var eleivenCombo = _listEleCombo.FirstOrDefault(x => x.Code == desc.RestrictionElementCode4);
							if(eleivenCombo != null)
							{							
								isMatch = false;
								if (desc.RestrictionElementValues4.Contains(eleivenCombo.ValueCode))
								{
									isMatch = true;
									restriceCode4 = desc.RestrictionElementCode4;
									restrictionValue4 = desc.RestrictionElementValues4;
								}								
							}
							else
							{
								isMatch = false;
							}
						}							
						if (isMatch && desc.RestrictionElementCode5 != string.Empty)
						{
							var eleivenCombo = _listEleCombo.FirstOrDefault(x => x.Code == desc.RestrictionElementCode5);
							if(eleivenCombo != null)
							{							
								isMatch = false;
								if (desc.RestrictionElementValues5.Contains(eleivenCombo.ValueCode))
								{
									isMatch = true;
									restriceCode5 = desc.RestrictionElementCode5;
									restrictionValue5 = desc.RestrictionElementValues5;
								}
							}
							else
							{
								isMatch = false;
							}
						}							
						if (isMatch && desc.RestrictionElementCode6 != string.Empty)
						{
							var eleivenCombo = _listEleCombo.FirstOrDefault(x => x.Code == desc.RestrictionElementCode6);
							if(eleivenCombo != null)
							{							
								isMatch = false;
								if (desc.RestrictionElementValues6.Contains(eleivenCombo.ValueCode))
								{
									isMatch = true;
									
									restriceCode6 = desc.RestrictionElementCode6;
									restrictionValue6 = desc.RestrictionElementValues6;
								}
							}
							else
							{
								isMatch = false;
							}
						}	
						if(isMatch)
						{
                            if (desc.ElementCode != "WGT")
                                fieldDecription = desc.Description;
                            svcTypeDecode = desc.FormatCode;
							break;
						}
					}
					// Clears the restriction codes but not their values; restriction lines are
					// printed only for codes still set.
					if(!isMatch)
					{
						fieldDecription = "N/A";
                        restriceCode1 = string.Empty;
                        restriceCode2 = string.Empty;
                        restriceCode3 = string.Empty; 
                        restriceCode4 = string.Empty; 
                        restriceCode5 = string.Empty; 
                        restriceCode6 = string.Empty;
                    }

                    // The first decode line uses the matched description text. Later lines swap in
                    // a fixed label for the known element codes below; any other code keeps its
                    // description.
                    if (sbSkuDecode.Length == 0)
                    { sbSkuDecode.Append(" - " + svcTypeDecode + " " +  ele.Code + " " + ele.ValueCode + " - " + fieldDecription); }
                    else
                    {
                        //Sets title to abbv				
                        switch(ele.Code)
                        {
                            case "ZNE":
                                fieldDecription = "Zone";
                                break;
                            case "WGT":
                                fieldDecription = "Weight";
                                break;
                            case "WGA":
                                fieldDecription = "Weight or Amount";
                                break;
                            case "CNA":
                                fieldDecription = "Count or Amount";
                                break;
                            case "CNT":
                                fieldDecription = "Count";
                                break;
                            case "NUM":
                                fieldDecription = "Number";
                                break;
                            case "SIZ":
                                fieldDecription = "Size";
                                break;
                            case "FGP":
                                fieldDecription = "Fee Group";
                                break;
                        }
                        sbSkuDecode.Append("\r\n - " + svcTypeDecode + " " + ele.Code + " " + ele.ValueCode + " - " + fieldDecription);
                    }
                    // Cleared so the next element does not inherit this text when no description
                    // row applies to it.
                    fieldDecription = string.Empty;

                    
                    //Format List for placing at end of phaseDef
                    string eleformat = string.Empty;
                    bool hasLength = false;
                    // Takes the first element row for this code whose FieldPosDataType is not "A".
                    // If that type ends in a non-digit, hasLength is set and the character is
                    // dropped; the rest is wrapped in braces as the composite format for the
                    // count.
                    var elefieldelePosDataType = _listElementsByFormat.FirstOrDefault(x => x.Code == ele.Code && x.FieldPosDataType != "A");
                    if(elefieldelePosDataType != null)
                    {
                        eleformat = elefieldelePosDataType.FieldPosDataType;
                        hasLength = !Char.IsNumber(eleformat[eleformat.Length-1]);
                        if(hasLength)
                        {
                            eleformat = eleformat.Remove(eleformat.Length-1);
                        }
                    }                  
                        
                    double CntNum = 0;
						
                    switch (ele.Code)
					{					    
						case "ZNE":							
                            // Leading zeros are stripped: "07" becomes "7", and "00" becomes an
                            // empty string.
                            zone = ele.ValueCode.TrimStart(new Char[] { '0' });
							break;
						case "WGT":							
							// The value is read as tenths: "0125" becomes 12.5.
							decimal wgtLbsOzies = Convert.ToDecimal(ele.ValueCode) / new decimal(10);
							weight = string.Format("{" + 0.ToString() + "}", wgtLbsOzies);
														
							break;
						case "WGA":							
							decimal wgtAmt = Convert.ToDecimal(ele.ValueCode) / new decimal(10);
							weight = string.Format("{" + 0.ToString() + "}", wgtAmt);							
							break;
						case "CNT":
                            // When hasLength is set and the value also ends in a non-digit, that
                            // character is dropped and the number is scaled by 1000, so "12X"
                            // gives 12000. Otherwise the digits are used as they are.
                            if (hasLength)
                            {
                                if (!Char.IsNumber(ele.ValueCode[ele.ValueCode.Length - 1]))
                                {
                                    ele.ValueCode = ele.ValueCode.Remove(ele.ValueCode.Length - 1);
                                    CntNum = Convert.ToDouble(ele.ValueCode);
                                    //assumes that value will be rate thousands
                                    CntNum = CntNum * 1000;
                                }
                                else
                                {
                                    CntNum = Convert.ToDouble(ele.ValueCode);
                                }
                            }
                            else
                            {
                                CntNum = Convert.ToDouble(ele.ValueCode);
                            }							
                            
							// The remaining type text sits inside the braces, so a type of "0:N0"
							// would produce the format string "{0:N0}".
							count = string.Format("{" + eleformat + "}", CntNum);
							break;
						// Same handling as CNT; both fill the count field.
						case "CNA":							
							if (hasLength)
                            {
                                if (!Char.IsNumber(ele.ValueCode[ele.ValueCode.Length - 1]))
                                {
                                    ele.ValueCode = ele.ValueCode.Remove(ele.ValueCode.Length - 1);
                                    CntNum = Convert.ToDouble(ele.ValueCode);
                                    //assumes that value will be rate thousands
                                    CntNum = CntNum * 1000;
                                }
                                else
                                {
                                    CntNum = Convert.ToDouble(ele.ValueCode);
                                }
                            }
                            else
                            {
                                CntNum = Convert.ToDouble(ele.ValueCode);
                            }							
                            
							count = string.Format("{" + eleformat + "}", CntNum);                            
							break;
						case "NUM":
                            num = ele.ValueCode ?? "";
							break;
						case "SIZ":
							// Leading zeros are stripped, as for zone.
							size = ele.ValueCode.TrimStart(new Char[] { '0' });							
							break;
					}                        
                }
                //Create Restrictions

                if (restriceCode1 != string.Empty)
				{
                    // Adds one line per restriction code still set after the last element, each
                    // tagged with the element recorded by slot 1; the values are trimmed of
                    // surrounding spaces.
                    sbRestrictions.Append("Code:" + restriceCode1 + " Value: " + restrictionValue1.Trim() + " Element: " + restriceElement);
				}

				if (restriceCode2 != string.Empty)
				{
                    sbRestrictions.Append("\r\nCode:" + restriceCode2 + " Value: " + restrictionValue2.Trim() + " Element: " + restriceElement);
				}

				if (restriceCode3 != string.Empty)
				{
                    sbRestrictions.Append("\r\nCode:" + restriceCode3 + " Value: " + restrictionValue3.Trim() + " Element: " + restriceElement);
				}

				if (restriceCode4 != string.Empty)
				{
					sbRestrictions.Append("\r\nCode:" + restriceCode4 + " Value: " + restrictionValue4.Trim() + " Element: " + restriceElement);
				}

				if (restriceCode5 != string.Empty)
				{
					sbRestrictions.Append("\r\nCode:" + restriceCode5 + " Value: " + restrictionValue5.Trim() + " Element: " + restriceElement);
				}

				if (restriceCode6 != string.Empty)
				{
					sbRestrictions.Append("\r\nCode:" + restriceCode6 + " Value: " + restrictionValue6.Trim() + " Element: " + restriceElement);
				}

				// An empty builder means no restriction was recorded for any element of this SKU.
				if (sbRestrictions.Length > 0)
				{
					restricions = sbRestrictions.ToString();
				}
				else
				{
					restricions = "No Restriction";
				}
				// svcTypeDecode is reused to carry the whole multi-line decode text into the row.
				svcTypeDecode = sbSkuDecode.ToString();
				// Zone, weight, count, size and number hold the last value decoded for their
				// element codes, or stay empty when the format has no such element.
				_tempList.Add(new SkuDisplayModel
								{StartDate = startDate, 
								Sku = price.Sku, 
								SkuDecode = svcTypeDecode, 
								Price = strprice, 
								Form = formTitle,
								IsNonProfit = _npa,
								Part = price.Part,
								Line = price.Line,
								Restrictions=restricions,
								Zone = zone,
								Weight = weight,
								Count = count,
								Size = size,
								Num = num
								});
			}
			return (_tempList);
		}		
		/// <summary>
		/// Returns a one-item list holding the default row from BuildSku.
		/// </summary>
		public List<SkuDisplayModel> BuildSkus()
		{
			List<SkuDisplayModel> _Skus = new List<SkuDisplayModel>{
				BuildSku()
			};
			
			return _Skus;
		}
		
		/// <summary>
		/// Returns a new row with every property at its default value.
		/// </summary>
		public SkuDisplayModel BuildSku()
		{		
			return new SkuDisplayModel();
		}
		
		//Generate SKU        
        public List<SkuGenResultDataModel> GenerateASku(List<SkuGenInputDataModel> inputData)
        {
            // Builds a SKU from the loaded mapping rules and input data, leaving it in
            // _GeneratedSKU for GeneratedSKU; the list returned is the one created here. Only the
            // Version of inputData's first entry is read, so an empty list throws; the input
            // values come from the loaded input data.
            List<SkuGenResultDataModel> generateSkuGenResultData = new List<SkuGenResultDataModel>();

			//properties
			string service = string.Empty;
			string type = string.Empty;
			string rateCase = string.Empty;
			string source = string.Empty;
            string version = string.Empty;

            SkuElementModel element = new SkuElementModel();
			bool addToSku = false;
			// Generation starts with format code "STD" and switches once the first two SKU
			// characters, service and type, have been written.
			string fmtCode = "STD";			
            int elePos = 0;
            // -1 means no element has been visited yet. Afterwards it holds the FieldPos of the
            // element just handled, and each pass visits only elements whose FieldPos is greater,
            // as it stood when the pass began.
            int lastelePos = -1;
			char charToRightPad = '_';
            // Width of the blank SKU before any format-specific width applies.
            int maxSkuWidth = 15;
            bool leaveCondGroup = false;
            string eleValueCode = string.Empty;
            string condGroup = string.Empty;
            string inputCode = string.Empty;
            
			List<SkuGenInputMappingModel> _listOfSkuGenInputMapping = new List<SkuGenInputMappingModel>();

            // The first loaded input row with that version supplies the version, source and start
            // date that select the mapping rules. With no such row all three stay empty, and only
            // rules with empty fields apply.
            var firstInputData = _listSkuGenInputData.Where(x => x.Version == inputData[0].Version).FirstOrDefault();
			if (firstInputData != null)
			{
                version = firstInputData.Version;
                source = firstInputData.Source;
				rateCase = firstInputData.StartDate;
			}

			_listOfSkuGenInputMapping = _listSkuGenInputMapping.Where(x => x.StartDate == rateCase
															&& x.Source == source
															&& x.Version == version).ToList();						
            										
			// c counts passes: the loop allows one more pass than the current format has elements,
			// and passes that switch format are not counted.
			int c = 0;
			_GeneratedSKU = string.Empty;			
			//Gather Inputs

			while (c <= _listSkuElements.Where(x=>x.FormatCode == fmtCode).Count())
			{
				//set sku service and type codes. 
				if (service != string.Empty && type != string.Empty)
				{
				    // Looks up the format by service and type alone, across all versions, taking
				    // the first row found.
				    var skuFormat = _listSkuFormats.Where(x => x.Service == service && x.Type == type).FirstOrDefault();
					if (skuFormat != null)
					{
						// When the format changes, the SKU is restarted blank with one '_' for
						// each character up to the end of the new format's last element, and the
						// loop runs again without counting this pass.
						if(fmtCode != skuFormat.FormatCode){
                            fmtCode = skuFormat.FormatCode;
							elePos = 0;
							_GeneratedSKU = string.Empty;
							// DefaultIfEmpty(0) keeps Max from throwing when the new format has no
							// elements; the SKU then stays empty.
							_GeneratedSKU = _GeneratedSKU.PadLeft(_listSkuElements.Where(x=>x.FormatCode==fmtCode).Select(x => x.FieldPos - 1 + x.FieldPosLen).DefaultIfEmpty(0).Max(), charToRightPad);
							continue;
						}						
					}
				}                
				
				eleValueCode = string.Empty;
				condGroup = string.Empty;
                inputCode = string.Empty;
				addToSku = false;
                                

                // Elements are visited in FieldPos order. The candidate value code, condition
                // group, input code and addToSku state carry over from one element to the next
                // within a pass.
                foreach (var e in _listSkuElements.Where(x => x.FormatCode == fmtCode && x.FieldPos > lastelePos).OrderBy(x=>x.FieldPos))
				{
                    if (lastelePos > -1)
                    {
						lastelePos = elePos;
					}

                    // Zero-based position where this element's value code is written.
                    elePos = e.FieldPos - 1;

					// Before any format switch, the SKU starts as a run of 15 '_' placeholders.
					if(_GeneratedSKU.Length==0)
					{
						_GeneratedSKU = _GeneratedSKU.PadLeft(maxSkuWidth, charToRightPad);
					}
					var numberofChecks = 0;  //refers to the number conditions there is for each ele code
					var checkCount = 0; //refers to the condition # being checked.

					// Mapping rows for this element, sorted by value code, then by condition
					// group. Rows sharing a value code and group are conditions that must all
					// hold, different groups for one value code are alternatives, and each
					// distinct value code is a candidate to write.
					foreach(var m in _listOfSkuGenInputMapping.Where(x => x.ElementCode == e.Code 
						&& x.StartDate == rateCase 
						&& x.Source == source 
						&& x.Version == version)
						.OrderBy(x=>x.ElementValueCode)
						.ThenBy(y=>y.ConditionGroup)
						)
					{	
						checkCount += 1;
						if(numberofChecks == 0)
						{ 	 
							// Total rules for this element, so the last row can trigger the write
							// even when the candidate does not change.
							numberofChecks = _listOfSkuGenInputMapping.Where(x => x.ElementCode == e.Code 
							&& x.StartDate == rateCase 
							&& x.Source == source 
							&& x.Version == version).Count();
						}	
						
						// A new value code or group while addToSku is set ends evaluation, so the
						// satisfied candidate gets written; otherwise the new candidate replaces
						// the old one.
						if(eleValueCode != m.ElementValueCode)
						{
							if(addToSku)
							{
								leaveCondGroup = true;
							}
							else
							{
								leaveCondGroup = false;								
								eleValueCode = m.ElementValueCode;
								condGroup = m.ConditionGroup;
								inputCode = m.InputCode;
							}
						}
						else if(condGroup != m.ConditionGroup)
						{
							if(addToSku)
							{
								leaveCondGroup = true;
							}
							else
							{
								leaveCondGroup = false;
								condGroup = m.ConditionGroup;
								inputCode = m.InputCode;
							}
						}
						else if(inputCode != m.InputCode)
						{
							// Same group, next input code: a met condition clears addToSku, so
							// this row must match too; an unmet one marks the group as failed and
							// skips its remaining rows.
							if(addToSku)
							{
								addToSku = false;
								inputCode = m.InputCode;								
							}
							else
							{
								leaveCondGroup = true;	
							}							
						}

						//Perform check if input data exist that are based on source,version,etd,element value
						if(!leaveCondGroup && !addToSku)
						{	
							// Uses the first loaded input row with this input code; when none
							// exists, the condition is not met.
							var getInputData = _listSkuGenInputData.FirstOrDefault(x => x.InputCode == m.InputCode);
							if(getInputData != null)
							{
								if(m.InputValue == getInputData.InputValue){
									addToSku = true;
								}
								
								// Only for the first SKU character: the rule's value may be a
								// range, so "3-5" accepts input "4", unless it starts with "US". A
								// blank input value, like an exact match, is accepted and ends the
								// group.
								if (elePos == 0)
								{
									if(getInputData.InputValue != m.InputValue && !string.IsNullOrWhiteSpace(getInputData.InputValue))
									{
										//check if range for zones can be made
										string[] getZoneRange = m.InputValue.Split('-');
										if(getZoneRange[0] != "US" && getZoneRange.Length > 1)
										{
											int zoneStart = Convert.ToInt32(getZoneRange[0]);
											int zoneEnd = Convert.ToInt32(getZoneRange[1]);
											int checkZoneInRange = Convert.ToInt32(getInputData.InputValue);
											if(checkZoneInRange >= zoneStart && checkZoneInRange <= zoneEnd) 
											{
												leaveCondGroup = true;
												addToSku = true;
											}
										}
									}
									else
									{
										//if value matches exactly then then leave cond group.
										leaveCondGroup = true;
										addToSku = true;
									}
								}
							}
						}

						// Writes when the candidate is satisfied and either the group was left or
						// this is the element's last rule. The value code overwrites as many
						// characters at elePos as it has, so "B" at elePos 1 turns "A______" into
						// "AB_____".
						if((leaveCondGroup || checkCount == numberofChecks) && addToSku)
						{	
							int iEleValueCodeLength = eleValueCode.Length;
							if(lastelePos-1 != elePos)
							{
								//ensures that we don't perform a remove if the value being inserted is already in place
								if(_GeneratedSKU.Substring(elePos,iEleValueCodeLength) != eleValueCode)
								{
									_GeneratedSKU = _GeneratedSKU.Remove(elePos, iEleValueCodeLength);
									_GeneratedSKU = _GeneratedSKU.Insert(elePos, eleValueCode);
									
									// Writes at positions 0 and 1 set service and type, which the
									// next pass uses to look up the format.
									if(elePos == 0)
									{
										service = eleValueCode;
									}
									else if (elePos == 1)
									{
										type = eleValueCode;
									}
									addToSku = false;
									leaveCondGroup = false;
									// Stops reading this element's rules once a value is written.
									break;
								}
							}
						}						
					}
					lastelePos = elePos + 1;
				}	
				c+=1;							
			}
			
			// Only trailing placeholders are removed: "AB__C____" becomes "AB__C", and inner '_'
			// characters stay.
			_GeneratedSKU = _GeneratedSKU.TrimEnd(new Char[] { charToRightPad });						
			
			return generateSkuGenResultData;
		}
		/// <summary>
		/// The SKU from the last GenerateASku call, or empty before any call.
		/// </summary>
		public string GeneratedSKU => _GeneratedSKU;
    }
}
