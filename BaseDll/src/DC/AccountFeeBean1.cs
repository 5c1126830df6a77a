/*
 * Holds a fee account's balance and rates as floats, filled by GetObj from an AccountFeeBean whose
 * int fields it scales down by 1000. Account is a property, while every amount is a public field
 * with a same-named int field on AccountFeeBean. The class has no other behavior, so a new fee
 * type needs a field here, a field on AccountFeeBean and a line in GetObj.
 */
namespace BaseDll.Mode.DC
{
    public class AccountFeeBean1
    {
        public string Account{ get; set; }
        /// <summary>
        /// Amounts are float, so an int above 16777216 is rounded when GetObj converts it: 16777217
        /// becomes 16777216 and then 16777.216.
        /// </summary>
        public float Money;
        public float Feesms;
        public float Feesmsfree;
        public float Feefax;
        public float Feefaxrec;
        public float Feefaxsend;
        public float Feefaxfree;
        public float Fee400sub;
        public float Fee400dir;
        public float Fee400web800;
        public float Fee400free;
        public float Feeweb800;
        public float Feemeeting;
        public float Feemeetingfree;
        public float Feemms;
        public float Feemmsfree;
        public float Feevoicebox;
        public float Feevoiceboxfree;
        public float Feevoicesms;
        public float Feevoicesmsfree;
        public float Feedialphone;
        public float Feedialphonefree;
        public float Feering;
        public float Feeringfree;
        public float Feejumpwindow;
        public float Feejumpwindowfree;
        public float Feezone;
        public float Feezonefree;
        public float Margin;
        public float Feeemail;
        public float Feeemailfree;
        public float Feevideomeet;
        public float Feevideomeetfree;
        public float FeeVip;
        public float Feecode;
        public float Feecodefree;
        public float Feemarketvoice;
        public float Feemarketvoicefree;
        public float Feeliuliang;
        public float Feeliuliangfree;

        /// <summary>
        /// Copies Account unchanged and divides every other field by 1000.0f, e.g. Money 2500 gives
        /// 2.5f and Feesmsfree 0 gives 0f; a null bean throws NullReferenceException at the first
        /// member read.
        /// </summary>
        public static AccountFeeBean1 GetObj(AccountFeeBean bean)
        {
            // Every field is set by name in this one initializer, so a field that is added to
            // either class but left out here stays 0 or is dropped without error.
            return new AccountFeeBean1
            {
                Account = bean.Account,
                Money = bean.Money/1000.0f,
                Feesms = bean.Feesms/1000.0f,
                Feesmsfree = bean.Feesmsfree/1000.0f,
                Feefax = bean.Feefax/1000.0f,
                Feefaxrec = bean.Feefaxrec/1000.0f,
                Feefaxsend = bean.Feefaxsend/1000.0f,
                Feefaxfree = bean.Feefaxfree/1000.0f,
                Fee400sub = bean.Fee400sub/1000.0f,
                Fee400dir = bean.Fee400dir/1000.0f,
                Fee400web800 = bean.Fee400web800/1000.0f,
                Fee400free = bean.Fee400free/1000.0f,
                Feeweb800 = bean.Feeweb800/1000.0f,
                Feemeeting = bean.Feemeeting/1000.0f,
                Feemeetingfree = bean.Feemeetingfree/1000.0f,
                Feemms = bean.Feemms/1000.0f,
                Feemmsfree = bean.Feemmsfree/1000.0f,
                Feevoicebox = bean.Feevoicebox/1000.0f,
                Feevoiceboxfree = bean.Feevoiceboxfree/1000.0f,
                Feevoicesms = bean.Feevoicesms/1000.0f,
                Feevoicesmsfree = bean.Feevoicesmsfree/1000.0f,
                Feedialphone = bean.Feedialphone/1000.0f,
                Feedialphonefree = bean.Feedialphonefree/1000.0f,
                Feering = bean.Feering/1000.0f,
                Feeringfree = bean.Feeringfree/1000.0f,
                Feejumpwindow = bean.Feejumpwindow/1000.0f,
                Feejumpwindowfree = bean.Feejumpwindowfree/1000.0f,
                Feezone = bean.Feezone/1000.0f,
                Feezonefree = bean.Feezonefree/1000.0f,
                Margin = bean.Margin/1000.0f,
                Feeemail = bean.Feeemail/1000.0f,
                Feeemailfree = bean.Feeemailfree/1000.0f,
                Feevideomeet = bean.Feevideomeet/1000.0f,
                Feevideomeetfree = bean.Feevideomeetfree/1000.0f,
                FeeVip = bean.FeeVip/1000.0f,

                Feecode = bean.Feecode / 1000.0f,
                Feecodefree = bean.Feecodefree / 1000.0f,
                Feemarketvoice = bean.Feemarketvoice / 1000.0f,
                Feemarketvoicefree = bean.Feemarketvoicefree / 1000.0f,

                Feeliuliang = bean.Feeliuliang / 1000.0f,
                Feeliuliangfree = bean.Feeliuliangfree / 1000.0f
            };
        }
    }
}
