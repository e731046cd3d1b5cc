namespace SeldeTro
{
    /// <summary>
    /// Data transfer orders with a meaning of their own
    /// </summary>
    public enum DataTransferOrder
    {
        /// <summary>
        /// The field is not transferred (the -1 the features set on such fields)
        /// </summary>
        NotUsed = -1,

        /// <summary>
        /// The slots of a DEK VIP's output and input features: those of the radio VIPs' output
        /// and input features
        /// </summary>
        DEK_VIP1Out_Feature = 4,
        DEK_VIP1C_Input_Feature = 5,
    }
}
