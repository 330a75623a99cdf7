using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Web;




namespace daltebex.Shasta.Framework
{
   //Attempts to a order the provider types from most capable to least
   //this may change over time.
   public enum ProviderType
   {
      /// <summary>
      /// Zero is the default, so an unset field reads as None and means the context decides.
      /// </summary>
      None = 0,   //use context
      /// <summary>
      /// Values after None are implicit, so inserting or reordering members renumbers every later
      /// one.
      /// </summary>
      Azure,      //all or hybrid 
      IIS,        //all or partial possible
      SQL,        //database implementation
      Windows,    //all or partial possible
      Trace,      //no save just stats output
      Amazon,     //no db
      InfusionSoft, //marketing etc
      HostApp,    //no data save, apply all rules and display info
      WbiApi,     //any partnership wb://api
      MockType,   //testing
      WBI,        //All WBI Enterprise Services 
      AWS,
      Local,
      SystemTest,
      AmazonStorageProvider,
      StorageProviderMock,
   }
}
