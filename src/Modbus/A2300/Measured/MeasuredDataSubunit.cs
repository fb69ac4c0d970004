/*
 * Base type that holds one measured-data subunit's ID, type and type detail as plain settable
 * values, and builds a display name from them.
 */
namespace A2300SetupManager.Modbus.A2300.Measured
{
    public abstract class MeasuredDataSubunit
    {
        private ushort subunitId;
        private SubunitTypeInfo subunitType;
        private ushort subunitTypeDetail;

        public ushort SubunitID
        {
            get => subunitId;
            set => subunitId = value;
        }

        public SubunitTypeInfo SubunitType
        {
            get => subunitType;
            set => subunitType = value;
        }

        public ushort SubunitTypeDetail
        {
            get => subunitTypeDetail;
            set => subunitTypeDetail = value;
        }

        public string FullName
        {
            get
            {
                // A detail of ushort.MaxValue (65535) means the name comes from the subunit type
                // and the ID is zero-padded, so ID 5 gives "[05]". Any other detail is used to
                // look up the model name, and the ID is not padded.
                if (SubunitTypeDetail == ushort.MaxValue)
                    return string.Format("A2350-{0} [{1:D2}]", SubunitTypeInfoEx.ToDisplayString(SubunitType), SubunitID);
                else
                    return string.Format("A2350-{0} [{1}]", SubunitTypeTranslater.GetModelName(SubunitTypeDetail), SubunitID);
            }
        }
    }
}
