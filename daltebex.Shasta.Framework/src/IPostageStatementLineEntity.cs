/*
 * Declares the stored shape of one postage statement line: its type and price category, piece,
 * container and bundle counts, weights, and the postage subtotal, discount, fee and total for the
 * line. FromPostageStatementLine takes a company id and a statement id with the
 * PostageStatementLine, so a line can carry the same CompanyID and StatementID as its header.
 */
using System;
using System.ComponentModel.Composition;


namespace daltebex.Shasta.Framework
{
  public interface IPostageStatementLineEntity : IStorageEntity
  {
    long CompanyID { get; set; }
    string StatementID { get; set; }
    string LineType { get; set; }
    int ProcessingCategory { get; set; }
    string PriceCategory { get; set; }
    decimal LinePrice { get; set; }
    int NumberPieces { get; set; }
    decimal LineSubtotalPostage { get; set; }
    decimal LineDiscountTotal { get; set; }
    decimal LineFeeTotal { get; set; }
    decimal LineTotalPostage { get; set; }
    /// <summary>
    /// Weight, ItemWeight, ADVTG, LBS and LINECPY are double, while every money field is decimal.
    /// C# has no implicit conversion between double and decimal, so mixed arithmetic needs explicit
    /// casts.
    /// </summary>
    double Weight { get; set; }
    double ItemWeight { get; set; }
    decimal OriginalAmt { get; set; }
    decimal AdjustmentAmt { get; set; }
    string SurchargeIndicator { get; set; }

    string StatementLineNumber { get; set; }


    int SBSCBR {  get;  set;  }
    int NSBSCBR {  get;  set;  }
    int NSBSCBRGT10 {  get;  set;  }
    double ADVTG {  get;  set;  }
    double LBS {  get;  set;  }
    double LINECPY { get;  set;  }
    int NumberContainers { get;  set;  }
    int NumberBundles { get;  set;  }
    int AddressPieces { get;  set;  }
    string Sign { get;  set;  }
    DateTime DateTimeCreated { get;  set;  }
    DateTime Added_iso8601 { get;  set;  }

    void FromPostageStatementLine(long companyID, string statementID, PostageStatementLine line);


  }
}
