namespace Elvotor.Base.Master
{
    /// <summary>
    /// Other names the POS and document code use for PxBaseMas enums (the same values under the names those
    /// callers were written against).
    /// </summary>
    public partial class PxBaseMas
    {
        public static class Helper
        {
            public enum ClientType
            {
                Personal = ClientTypes.Personal,
                Cooperate = ClientTypes.Organization
            }
        }

        public static class BaseMP
        {
            public enum MPType
            {
                General = Product.MPTypes.General,
                Service = Product.MPTypes.Service,
                Treatment = Product.MPTypes.TreatmentSingle,
                TreatmentCourse = Product.MPTypes.TreatmentCourse
            }
        }

        /// <summary>Product types as the POS item list filters them (ItemPackage = a fixed set of products).</summary>
        public enum MP_MpType
        {
            General = Product.MPTypes.General,
            ItemPackage = Product.MPTypes.FixedSet
        }

        public partial class Product
        {
            /// <summary>Goods (stock items) and services, as the POS stock check names them.</summary>
            public enum MPType
            {
                Goods = MPTypes.General,
                Service = MPTypes.Service
            }
        }
    }
}
