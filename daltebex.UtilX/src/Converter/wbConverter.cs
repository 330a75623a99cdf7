#region Using

using System;

#endregion

namespace daltebex.UtilX.Converter
{
	public class wbConverter
	{
		private XML xmlUtil;

		private Text textUtil;

		private Files fileUtil;

		private ConverterFieldMapper fieldMapper;
	
        public event ConvertProgressDelegate OnProgressChanged;

    private void ProgressChanged(ConvertProgressEventArgs e)
    {
        // Need a temporary variable since the event could be null
        // and we have to read it before doing the null check.
        ConvertProgressDelegate handlerTemp = OnProgressChanged;
        if (handlerTemp != null)
        {
            // Invoke the event
            handlerTemp(this, e);
        }
    }

        public event ConvertProgressDelegate OnStart;

    private void Start()
    {
        // Need a temporary variable since the event could be null
        // and we have to read it before doing the null check.
        ConvertProgressDelegate handlerTemp = OnStart;
        if (handlerTemp != null)
        {
            // Invoke the event
            handlerTemp(this, new ConvertProgressEventArgs(new Progress(0, 0)));
        }
    }
	
	  public event ConvertProgressDelegate OnComplete;

    private void Complete(ConvertProgressEventArgs e)
    {
        // Need a temporary variable since the event could be null
        // and we have to read it before doing the null check.
        ConvertProgressDelegate handlerTemp = OnComplete;
        if (handlerTemp != null)
        {
            // Invoke the event
            handlerTemp(this, e);
        }
    }

    public event ConvertFailureDelegate OnFailure;

    private void Failure(ConvertFailureEventArgs e)
    {
        // Need a temporary variable since the event could be null
        // and we have to read it before doing the null check.
        ConvertFailureDelegate handlerTemp = OnFailure;
        if (handlerTemp != null)
        {
            // Invoke the event
            handlerTemp(this, e);
        }
    }

		public wbConverter()
		{
			xmlUtil = XML.Create();
			textUtil = Text.Create();
			fileUtil = Files.Create();
		}

		public bool Transform(DataSource input, DataSource output)
		{
			return Transform(input, output, new ConverterTransformOptions());
		}

		public bool Transform(DataSource input, DataSource output, ConverterTransformOptions options)
		{
			// One-based number of the record being processed, used in the failure message. Records
			// skipped by the validator do not advance it.
			int record = 1;

			try
			{
				input.Open();

				// Setup Events
				input.Progress.OnProgressChanged += new ProgressDelegate(Progress_ProgressEvent);
				input.Progress.OnComplete += new ProgressDelegate(Progress_CompleteEvent);

				output.Open();

				// Must follow output.Open and come before the mapper is built, so the mapper sees
				// the adjusted output columns.
				if(options.OutputUseInputSchema) output.SetSourceColumnSet(input.GetSourceColumnSet().GetAdjustedColumnNames());

				System.Collections.Hashtable mappings = options.GetMappings();
				if(mappings != null)
				{
					fieldMapper = new ConverterFieldMapper(input.GetSourceColumnSet(), output.GetSourceColumnSet(), mappings);
				}
				else
				{
					fieldMapper = null;
				}
				string[] fieldValues = null;
				while((fieldValues = input.ReadRecord()) != null)
				{
					// Mapping runs before validation, so the validator sees records in output
					// column order.
					if(fieldMapper != null) fieldValues = fieldMapper.Map(fieldValues);

					if(options.Validator != null && !options.Validator.Validate(fieldValues)) continue;

					output.WriteRecord(fieldValues);
					record ++;
				}

				input.Close();
				output.Close();
			}
			catch (Exception ex)
			{
				// Errors are reported through OnFailure and false, never rethrown. When that
				// happens, input and output are not closed here.
				Failure(new ConvertFailureEventArgs(new ConvertException(input.GetName(), output.GetName(), record, ex)));

				return false;
			}
			return true;
		}

		private void Progress_CompleteEvent(object sender, ProgressEventArgs e)
		{
			Complete(new ConvertProgressEventArgs(e.Progress));
			// OnStart is raised with zero progress right after each completion.
			Start();
		}

		private void Progress_ProgressEvent(object sender, ProgressEventArgs e)
		{
			ProgressChanged(new ConvertProgressEventArgs(e.Progress));
		}
	}
}
