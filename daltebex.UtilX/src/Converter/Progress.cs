using System;
using daltebex.MsgX;
using daltebex.UtilX.Properties;

namespace daltebex.UtilX.Converter
{
	/// <summary>
	/// Definition for the Progress Changed Delegate
	/// </summary>
	public delegate void ProgressDelegate(object source, ProgressEventArgs e);
		
	/// <summary>
	/// This class implements a Progress object, to be used by the
	/// data source.  The Progress object is passed in the 
	/// ProgressEventArgs utilized when subscribers are being notified
	/// of progress changes.
	/// </summary>
	public class Progress
	{
		#region Fields

		/// <summary>
		/// unitName for informational purposes
		/// </summary>
		private string unitName = string.Empty;

		/// <summary>
		/// Current Value
		/// </summary>
		private long currentValue;

		/// <summary>
		/// Increment Value at any given time
		/// </summary>
		private long incrementValue;
	
		/// <summary>
		/// Total Value
		/// </summary>
		private long totalValue;

		/// <summary>
		/// Current Value in Percent, caching value.
		/// </summary>
		private int currentPercent = 0;

		#endregion
		
		#region Properties	
	
		/// <summary>
		/// Current Value
		/// </summary>
		public long CurrentValue
		{
			get {return currentValue;}
			set {currentValue = value;}
		}
			
		/// <summary>
		/// Increment Value
		/// </summary>
		public long IncrementValue
		{
			get {return incrementValue;}
			set {incrementValue = value;}
		}
			
		/// <summary>
		/// Total Value
		/// </summary>
		public long TotalValue
		{
			get {return totalValue;}
			set {totalValue = value;}
		}
			
		/// <summary>
		/// Name of a Unit to describe what is being processed in Informational messages.
		/// </summary>
		public string UnitName
		{
			get {return unitName;}
			set {unitName = value;}
		}
		
		#endregion
				
		#region Event Definitions

		/// <summary>
		/// Progress Event is used to inform listeners of a change in the
		/// current processing state.  
		/// </summary>
		public event ProgressDelegate OnProgressChanged;
		
		/// <summary>
		/// private method to invoke underlying method pointers
		/// </summary>
		private void ProgressChanged(ProgressEventArgs e)
		{
			if (OnProgressChanged != null)
			{
				OnProgressChanged(this, e);
			}
		}

		/// <summary>
		/// Complete Event is only used by the progress object
		/// to inform listeners of a 100% current value state.
		/// Any other state is filtered out.
		/// </summary>
		public event ProgressDelegate OnComplete;
		
		/// <summary>
		/// private method to invoke underlying method pointers
		/// </summary>
		private void Complete(ProgressEventArgs e)
		{
			if (OnComplete != null)
			{
				OnComplete(this, e);
			}
		}
		#endregion
		
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="currentValue">current value to be passed</param>
		/// <param name="totalValue">total value to be passed</param>
		/// <param name="unitName">unit name to be described when sending information</param>
		public Progress(long currentValue, long totalValue, string unitName) : this(currentValue, 1, totalValue, unitName)
		{}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="currentValue">current value to be passed</param>
		/// <param name="totalValue">total value to be passed</param>
		public Progress(long currentValue, long totalValue) : this(currentValue, totalValue, string.Empty)
		{}
		
		/// <summary>
		/// Constructor - Full Constructor
		/// </summary>
		/// <param name="currentValue">current value to be passed</param>
		/// <param name="incrementValue">increment value to be passed</param>
		/// <param name="totalValue">total value to be passed</param>
		/// <param name="unitName">unit name to be described when sending information</param>
		public Progress(long currentValue, long incrementValue, long totalValue, string unitName)
		{
			this.currentValue = currentValue;
			this.incrementValue = incrementValue;
			this.totalValue = totalValue;
			this.unitName = unitName;
			// The cached percent starts at the initial value, so no event fires for progress that
			// existed before construction.
			SetCurrentPercent();
		}

		#endregion

		#region Instance Methods

		/// <summary>
		/// Increment the Progress Current Value by the Increment Value.
		/// </summary>
		public void Increment()
		{
			// The value is added before the check, so an overrun leaves currentValue past the
			// total when the exception is thrown.
			currentValue += incrementValue;
			if (currentValue > totalValue)
				throw new Exception(Resources.ProgressExceeded100);

			CheckCurrentPercent();
		}

		/// <summary>
		/// Set Value in Percent
		/// </summary>
		private void SetCurrentPercent()
		{
			currentPercent = GetIntPercent();
		}

		/// <summary>
		/// The event logic lies here, since we cannot
		/// possibly send a progress change event notice
		/// on every record completed.  At the time 1% 
		/// processing is completed, we send out a progress changed
		/// event, and if we're dead @ 100% we also
		/// send out the complete event.
		/// </summary>
		private void CheckCurrentPercent()
		{
			// Events fire only when the whole percent rises. With a total of 1000 and increments
			// of 1, a notice goes out every 10 calls, not every call.
			if (GetIntPercent() > currentPercent)
			{
				SetCurrentPercent();
				ProgressChanged(new ProgressEventArgs(this));
				// Complete fires only on the step that first reaches exactly 100, and only once,
				// because the cached percent cannot rise past 100 without the overrun exception.
				if (currentPercent == 100)
					Complete(new ProgressEventArgs(this));
			}
		}

		/// <summary>
		/// Get Current Percentage
		/// </summary>
		/// <returns>current percentage</returns>
		private int GetIntPercent()
		{
			// A zero total always reports 0%, so no change or complete event is ever raised for
			// it.
			if (totalValue == 0)
				return 0;

			// The multiplication happens before the division to keep integer precision: 37 of 200
			// gives 3700 / 200 = 18, whereas 37 / 200 * 100 would give 0.
			return (int)(100 * currentValue / totalValue);
		}
		
		/// <summary>
		/// Get Percentage
		/// </summary>
		/// <returns>get percentage</returns>
		public double GetPercentage()
		{
			if (totalValue == 0)
				return 0;
		
			// This returns a fraction from 0 to 1, not 0 to 100; the "%" format then multiplies it
			// by 100 for display.
			return 1.0 * currentValue / totalValue;
		}

		/// <summary>
		/// Get Percentage Formatted
		/// </summary>
		/// <returns>get formatted percentage, as a string</returns>
		public string GetPercentageFormatted()
		{
			return GetPercentage().ToString("##0%");
		}

		#endregion
		
		#region Override Fcts

		/// <summary>
		/// Provides an easy way to get a toString from an instance
		/// object
		/// </summary>
		public override string ToString() 
		{
			return currentValue.ToString("#,###,###,###,##0") 
			+ (unitName != string.Empty ? " " + unitName : string.Empty) 
			+ " " + GeneralResources.of + " " + totalValue.ToString("#,###,###,###,##0")
			+ " (" + GetPercentageFormatted() + ")";
		}

		#endregion	
	}
}
