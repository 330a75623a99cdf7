/*
 * Holds one customs line item and writes it into a shared parameter dictionary under a prefix the
 * caller chooses, converting its weight to ounces on the way.
 */
using System;
using System.Collections.Generic;
using seltaNo.Helpers;
using wbXMLRequest;

namespace seltaNo.Models
{
	public class CustomsItem
	{
		public string code { get; set; }
		public DateTime? created_at { get; set; }
		public string currency { get; set; }
		public string id { get; set; }
		public string mode { get; set; }

		public string OriginCountry
		{
			get { return origin_country; }
			set { origin_country = value; }
		}

		public string HsTariffNumber
		{
			get { return hs_tariff_number; }
			set { hs_tariff_number = value; }
		}

		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		public int Quantity
		{
			get { return quantity; }
			set { quantity = value; }
		}

		string origin_country;
		int quantity;

		public CustomsFormType.CustomsItemsLocalType item;

		public DateTime? updated_at { get; set; }
		public double ItemValue { get; set; }

		string description;
		double weight;
		string hs_tariff_number;

		public double Weight
		{
			get { return weight; }
			set { weight = value; }
		}
		public WeightUnits WeightUnit { get; set; }

		/// <summary>
		/// Adds entries under keys of the form sh + "[field]" and returns silently when the
		/// dictionary is null. Dictionary.Add throws on a duplicate key, so each item in the same
		/// dictionary needs its own prefix.
		/// </summary>
		public void ConvertToParam(string sh, Dictionary<string, object> createParam)
		{
			if (createParam == null) { return; }

			createParam.Add(sh + "[description]", Description ?? "");
			createParam.Add(sh + "[quantity]", Quantity);
			createParam.Add(sh + "[value]", ItemValue);
			var w = .0;
			// Converts to ounces from WeightUnit: lb times 16, g times 0.035274, kg times
			// 35.27396, so 2 kg becomes 70.54792. None or any other unit sends 0 rather than the
			// raw Weight.
			switch (WeightUnit)
			{
				case WeightUnits.oz:
					w = Weight;
					break;
				case WeightUnits.lb:
					w = Weight * 16;
					break;
				case WeightUnits.g:
					w = Weight * 0.035274;
					break;
				case WeightUnits.kg:
					w = Weight * 35.27396;
					break;
				case WeightUnits.None:
				default:
					break;
			}

			createParam.Add(sh + "[weight]", w);
			if (string.IsNullOrEmpty(HsTariffNumber) == false)
			{
				createParam.Add(sh + "[hs_tariff_number]", HsTariffNumber ?? "");
			}
			// A null origin country defaults to "US", and the currency is always "USD". An empty
			// tariff number is left out entirely, while a null Description is still sent as an
			// empty string.
			createParam.Add(sh + "[origin_country]", OriginCountry ?? "US");
			createParam.Add(sh + "[currency]", "USD");
		}
	}

}
