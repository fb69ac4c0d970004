/*
 * Holds a peak subunit's ID, type and type detail, and builds a display name from them.
 */
namespace A2300SetupManager.Modbus.A2300.Measured.Peak
{
    public abstract class MeasuredPeakSubunit
    {
        protected MeasuredPeakSubunit()
        {

        }
    
        public ushort SubunitID { get; set; }
        public SubunitTypeInfo SubunitType { get; set; }
        public ushort SubunitTypeDetail { get; set; }
        public string FullName
        {
            get
            {
                // Detail 0xFFFF names by type with the ID padded to two digits (5 gives [05]);
                // other details name by model with the ID unpadded.
                if (SubunitTypeDetail == 0xFFFF)
                {
                    return string.Format("A2350-{0} [{1:D2}] Peak", SubunitType.ToDisplayString(), SubunitID);
                }
                else
                {
                    return string.Format("A2350-{0} [{1}] Peak", SubunitTypeTranslater.GetModelName(SubunitTypeDetail), SubunitID);
                }
            }
        }
    }
}
