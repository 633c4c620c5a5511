namespace JalroNia.FAM.Masters
{
    // The procedure that gives back a grid's saved layout (DESIGN_VIEW) by branch and design code.
    internal static class GeneralView
    {
        public const string SP_RESTORE_DESIGN = "SP_RESTORE_DESIGN";
    }
}
