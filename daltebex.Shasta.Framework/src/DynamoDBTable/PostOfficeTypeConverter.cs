/*
 * Stores a PostOffice property as one DynamoDB string attribute holding its JSON, and reads it
 * back the same way; PostageStatement uses it through
 * DynamoDBProperty(typeof(PostOfficeTypeConverter)).
 */
using System;
using Amazon.DynamoDBv2.DataModel;
using Amazon.DynamoDBv2.DocumentModel;

namespace daltebex.Shasta.Framework.DynamoDBTable
{
    public class PostOfficeTypeConverter : IPropertyConverter
    {

        #region IPropertyConverter Members

        public DynamoDBEntry ToEntry(object value)
        {
            PostOffice postOffice = value as PostOffice;
            // Null or any non-PostOffice value throws before serialization.
            if (postOffice == null) throw new ArgumentOutOfRangeException();

            string data = SerializationHelper.JsonSerialize<PostOffice>(postOffice, false);
            DynamoDBEntry entry = new Primitive { Value = data };
            return entry;
        }

        public object FromEntry(DynamoDBEntry entry)
        {
            Primitive primitive = entry as Primitive;
            // Only a non-empty string primitive is accepted, so a missing or blank stored value
            // throws instead of giving null.
            if (primitive == null || !(primitive.Value is string) || string.IsNullOrEmpty((string)primitive.Value)) throw new ArgumentOutOfRangeException();

            PostOffice postOffice = SerializationHelper.JsonDeserialize<PostOffice>((string)primitive.Value, false);
            return postOffice;
        }

        #endregion
    }
}
