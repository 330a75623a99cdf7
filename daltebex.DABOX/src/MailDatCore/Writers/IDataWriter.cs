namespace daltebex.DABOX.MailDatCore.Writers
{
    /// @cond IGNORE
    using System.Collections.Generic;
    /// @endcond

    /// @brief Defines a write service.
    /// 
    /// Provides mechanisms for data dissemination to a destination.
    /// @ingroup MailDatCore
    public interface IDataWriter
    {
        /// <summary>
        /// Tells the caller whether this writer does its writing asynchronously.
        /// </summary>
        bool IsAsync { get; }
        /// <summary>
        /// Call Initialize before any block or row writes; the messages list collects messages from
        /// the writer.
        /// </summary>
        void Initialize(ThreadContextWriteTable context, List<string> messagesList);
        /// <summary>
        /// The bool return reports success to the caller.
        /// </summary>
        bool WriteBlock(ThreadContextWriteTable context);
        bool RowRead(ThreadContextWriteTable context, string[] fieldMapping);
        /// <summary>
        /// Finish ends a write sequence that Initialize started.
        /// </summary>
        void Finish(ThreadContextWriteTable context);
        bool DropStorage(ThreadContextReadMDData context);
        bool CreateStorage(ThreadContextReadMDData context);
    }
}
