namespace JalroNia.Inventory.Masters
{
    /// <summary>
    /// Names of the user actions the GST category master records.
    /// </summary>
    public static class TouchInterFaceCode_GYMPOS
    {
        public static class TouchInterFaceUnit_GSTCategory
        {
            public const string Create = "CREATE";
            public const string Create_Error = "Create failed for ";
            public const string Edit = "EDIT";
        }
        public static class TouchInterFaceUnit_lang
        {
            public const string Create_Save_Error = "CREATE FAILED";
            public const string Edit_Save_Error = "EDIT FAILED";
        }
    }
}
