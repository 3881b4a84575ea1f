namespace SerialCom
{
    /// <summary>
    /// 输出格式
    /// </summary>
    public enum EnumOutputFormat
    {
        /// <summary>
        /// The numeric values are explicit so that stored or configured settings keep their meaning
        /// if members are reordered.
        /// </summary>
        Hex = 0,
        Char = 1,
    }
}
