/*
 * Splits a comma-separated list of 26 letters into an array and passes it to a native routine. The
 * call also takes a chosen count of 6, an option string and a callback. It then prints the count
 * the routine returns and the elapsed seconds.
 */
using System;
using System.Runtime.InteropServices;

namespace Using_BS_CombinList_API
{
    class Program
    {
      public delegate bool CallBack (ref object AValue, nuint Count);

        [DllImport("AddinATools.dll",EntryPoint = "CombinList")]
      public static extern nuint CombinListAPI( object SrcArr, int number_chosen, int result_type, object Options, CallBack pProcCallback, ref object pRes);

      [DllImport("Propsys.dll",EntryPoint="VariantCompare", CallingConvention= CallingConvention.StdCall)]
      public static extern int VariantCompare([In]ref object var1, [In]ref  object var2);

      /// <summary>
      /// Prints each item with its count. Returns true while Count is below 10000 and false from
      /// 10000 on.
      /// </summary>
      public static bool TestValueCbk(ref object AValue, nuint Count)
      {
      Console.WriteLine("Item: {0} Value: {1}", Count, AValue);
      if ( Count < 10000)
        return true;
      else
        return false;
      }

        static void Main(string[] args)
        {

            string MyText = "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y,Z";
            const int k = 6;
            object Options = "FUNC=PERMUTA";
            object Res = true;
            // Split yields a string[] of 26 single letters, boxed as object for marshalling.
            object Arr = MyText.Split(',');

            CallBack  TestCall = TestValueCbk;

            DateTime Start = DateTime.Now;
            nuint Count = CombinListAPI(Arr, k, 1, Options, TestCall, ref Res);
            Console.WriteLine(string.Format("A-Tools: Count: {0}, Time: {1} seconds.", Count, (DateTime.Now - Start).TotalSeconds));

            Console.ReadLine();

        }
    }
}
