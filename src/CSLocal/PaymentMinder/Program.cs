/*
 * Charges an amount on a PC POS terminal over serial or LAN, as chosen on the command line, and
 * prints the result as one tab-separated line.
 */
using System;

namespace MiroLio
{
    class Program
    {
        static void Main(string[] args)
        {
            //amount comport
            string amount = args[0];

            // Fewer than two arguments throw IndexOutOfRangeException before any device is
            // contacted.
            string comport = args[1];

            SSP1126.PcPos.BaseClasses.PcPosFactory factory = new SSP1126.PcPos.BaseClasses.PcPosFactory();
            // The check is case-sensitive, so "COM3" goes to SetLan rather than SetCom.
            if(comport.StartsWith("com"))
                factory.SetCom(comport);
            else
                factory.SetLan(comport);

            factory.Initialization(default(SSP1126.PcPos.Infrastructure.ResponseLanguage), 30, default(SSP1126.PcPos.Infrastructure.AsyncType));

            SSP1126.PcPos.Infrastructure.PosResult result = factory.PcStarterPurchase(amount, "", "", "", null, null, null, -1, null, -1);

            System.Console.WriteLine(String.Format("{0}\t{1}\t{2}\t{3}\t{4}", result.ResponseCode, result.TraceNumber, result.TerminalId, result.RRN, result.CardNumberMask));
        }
    }
}
