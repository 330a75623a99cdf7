/*
 * Stored notice record with requestor, category, level, target roles, title, short text, a
 * NoticeBlobPath and a short URL. It also holds publish and email flags and created, publish and
 * posted times.
 */
using System;
namespace daltebex.Shasta.Framework
{
    public interface INoticeEntry : IStorageEntity
    {

        long RequestorID { get; set; }
        String NameRequestor { get; set; }
        String Category { get; set; }
        String Level { get; set; }
        String TargetRoles { get; set; }
        String Title { get; set; }
        String ShortNotice { get; set; }
        String NoticeBlobPath { get; set; }
        String SmallURL { get; set; }
        /// <summary>
        /// Published, SendEmail and EmailSent are separate flags, so asking for an email and
        /// recording that it went out are tracked apart.
        /// </summary>
        Boolean Published { get; set; }
        Boolean SendEmail { get; set; }
        Boolean EmailSent { get; set; }
        String Application { get; set; }
        DateTime DateTimeCreated { get; set; }
        DateTime DateTimePublish { get; set; }
        DateTime DateTimePosted { get; set; }
    }
}
