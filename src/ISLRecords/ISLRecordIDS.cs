namespace CalroVex.ISLCode.ISLRecords
{
    /// <summary>
    /// Serialization ids of the record types.
    /// </summary>
    public enum ISLRecordIDS
    {
        /// <summary>
        /// Serialization ids; changing them breaks reading of records already saved.
        /// </summary>
        islRecord = 0x2501,
        islBlock = 0x2502
    }
}
