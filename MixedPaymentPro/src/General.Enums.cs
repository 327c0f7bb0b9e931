namespace MixedPaymentPro
{
    public partial class General
    {
        /// <summary>
        /// Person types by their PersonType_Code. The values follow the groups of GetPersonTypeGroupCode
        /// (1: midwives, nurses, paraclinic and others; 2: doctors 1, 10; 3: dental) and the constants that
        /// GetConstValue borrows (types without rows of their own in Const_tbl use those of a sibling type).
        /// </summary>
        public enum PersonTypeList : short
        {
            Pazeresh = 1,
            Shahed = 1,
            Mamooriat = 2,
            FaliatGheyrTamamVaght = 3,
            Manteghei = 6,
            FaliyatTamamVaght = 7,
            Bazkhordeha = 8,
            Pansad = 9,
            OzvShora = 10,
            KarmandeniMoalefe = 11
        }

        /// <summary>
        /// DocType_Code of the web Doc_tbl: 1 to 4 are written as literals by the senders.
        /// </summary>
        public enum Reports : short
        {
            DandanPezeshkh = 5
        }
    }

    public static class MixedMessage
    {
        public enum MessageIcon : short { Error = 3, Ok = 4 }
    }

    /// <summary>LogMode_Code of an edit or a new record.</summary>
    public enum TypeLogEdit : short { Add = 1 }

    /// <summary>LogMode_Code of an edit or a new record.</summary>
    public enum enmINPaHistoryType : short { Construct = 1 }

    /// <summary>Msg_OK kinds.</summary>
    public enum Msgs : short { Information = 2, Error = 3 }
}

namespace MixedPaymentPro.Classes { }

namespace MixedPaymentPro.Printing { }
