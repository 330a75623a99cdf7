namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Gives the provisioned capacity used for the entity's table.
    /// </summary>
    public interface IDynamoDBEntity
    {
        /// <summary>
        /// Get the read capacity setting for this instance
        /// </summary>        
        long ReadCapacityUnits { get; }

        /// <summary>
        /// Get the write capacity setting for this instance
        /// </summary>        
        long WriteCapacityUnits { get; }
    }
}
