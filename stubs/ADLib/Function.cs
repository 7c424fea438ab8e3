// Replacement of the maker's ADLib.Function: bit array conversions.
namespace ADLib
{
    public static class Function
    {
        public static void IntToBinArr(int value, bool[] arr)
        {
            for (int i = 0; i < arr.Length; i++)
            {
                arr[i] = ((value >> i) & 0x01) == 0x01;
            }
        }

        public static int BinArrToInt(bool[] arr)
        {
            int value = 0;
            for (int i = 0; i < arr.Length; i++)
            {
                value |= arr[i] ? (1 << i) : 0;
            }
            return value;
        }
    }
}
