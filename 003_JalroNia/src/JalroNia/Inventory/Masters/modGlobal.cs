namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Values shared by the product masters.
    /// </summary>
    public static class modGlobal
    {
        /// <summary>Online status of a product not yet sent to the online store.</summary>
        public const string OnlineStatus_Initial = "N";
    }
}
