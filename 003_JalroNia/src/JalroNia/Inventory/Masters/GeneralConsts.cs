namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Kinds of unit in the unit of measure master.
    /// </summary>
    public static class GeneralConsts
    {
        public const string PRIMARY_UNIT = "Primary Unit";
        public const string SECONDARY_UNIT = "Secondary Unit";
    }
}
