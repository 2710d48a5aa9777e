// Stand-in for the Matrix licence dongle's API (MATRIX_ENCRYPT: MxCrypt and MXAPI.Matrix).
// There is no dongle here, so it always refuses: Dongle_Find answers 0 (no dongle), every other
// call answers a failure and leaves its data untouched.
namespace MATRIX_ENCRYPT
{
    public static class MxCrypt
    {
        public static short MxApp_Decrypt(uint[] data, uint[] password)
        {
            return MXAPI.Matrix.Failure;
        }
    }

    public static class MXAPI
    {
        public static class Matrix
        {
            internal const short Failure = -1;

            public static short Init_MatrixAPI() => Failure;
            public static short Release_MatrixAPI() => Failure;
            public static short Dongle_Find() => 0;
            public static short Dongle_Count(short port) => Failure;
            public static short Dongle_EncryptData(int key, ref long data, short node, short port) => Failure;
            public static short Dongle_DecryptData(int key, ref long data, short node, short port) => Failure;
        }
    }
}
