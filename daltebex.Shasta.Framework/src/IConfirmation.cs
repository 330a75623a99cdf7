/*
 * Stored confirmation record with a name, Email and Phone, and a payload string in Data whose kind
 * is named by the DataType string.
 */
using System;
namespace daltebex.Shasta.Framework
{
    public interface IConfirmation : IStorageEntity
    {
        String NameFirst { get; set; }
        String ConfirmationType { get; set; }
        String FriendlyConfirmationType { get; set; }
        String Email { get; set; }
        String Data { get; set; }
        String DataType { get; set; }
        String Phone { get; set; }
    }
}
