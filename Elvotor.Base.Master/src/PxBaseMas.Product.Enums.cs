namespace Elvotor.Base.Master
{

    public partial class PxBaseMas
    {
        public partial class Product
        {
            public enum ActiveViews
            {
                Active,
                Inactive,
                All,
                AllViews = All // other name callers use
            }

            /// <summary>
            /// กลุ่มผลิตภัณฑ์
            /// </summary>
            public enum MPTypes
            {
                General,            //สินค้าทั่วไป
                Fashion,            //เสื้อ กางเกง ของใช้ส่วนบุคคล    
                Drug,
                WeightScale,        //ชั่ง ตวง วัด
                RawMaterial,        //วัตถุดิบ
                /// <summary>
                /// Service and later members start at 100, so they never clash with goods types;
                /// their values count on from 100.
                /// </summary>
                Service = 100,      //ค่าบริการ หรืออื่น ๆ
                NonInventory,       //บริการที่ไม่ได้เก็บของ
                FixedSet,
                NonFixedSet,
                BOM,                //Bill of material
                TreatmentSingle,    //Prepaid
                TreatmentCourse,    //Prepaid
                Unknown = -1,
                // Other names callers use for the same types.
                WeighScale = WeightScale,
                CoursePackage = TreatmentCourse,
                None = Unknown,
                Material = RawMaterial,
                BOMItem = BOM,
                SKU = Fashion,
                FashionSet = Fashion,
                Treatment = TreatmentSingle,
                TreatmentTime = TreatmentSingle,
                TreatmentSingleItem = TreatmentSingle,
                TreatmentCourseItem = TreatmentCourse
            }
        }

    }

}
