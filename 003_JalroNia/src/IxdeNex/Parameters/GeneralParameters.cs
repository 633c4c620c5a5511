namespace IxdeNex.Parameters
{
    public static class GeneralParameters
    {
        /// <summary>Voucher type codes, as General.Conv_Vouchertype and the conversion check take them.</summary>
        public static class GPVoucherType
        {
            public const string PI = "PI";
            public const string BT = "BT";
            public const string BTI = "BTI";
            public const string OS = "OS";
            public const string GR = "GR";
        }
    }
}
