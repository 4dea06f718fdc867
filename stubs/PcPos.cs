// Stand-in for the SSP1126 PcPos library and its terminal; pays with the card number in CARD.
using SSP1126.PcPos.Infrastructure;

namespace SSP1126.PcPos.Infrastructure
{
    public enum ResponseLanguage { }

    public enum AsyncType { }

    public class PosResult
    {
        public string ResponseCode, TraceNumber, TerminalId, RRN, CardNumberMask;
    }
}

namespace SSP1126.PcPos.BaseClasses
{
    public class PcPosFactory
    {
        string port;

        public void SetCom(string port)
        {
            this.port = port;
        }

        public void SetLan(string ip)
        {
            port = ip;
        }

        public void Initialization(ResponseLanguage language, int timeout, AsyncType type)
        {
        }

        public PosResult PcStarterPurchase(string amount, params object[] options)
        {
            string rrn = System.DateTime.Now.ToString("yyMMddHHmmss");
            return new PosResult { ResponseCode = long.TryParse(amount, out long value) && value > 0 ? "00" : "13", TraceNumber = rrn[6..], TerminalId = port, RRN = rrn,
                CardNumberMask = System.Text.RegularExpressions.Regex.Replace(System.Environment.GetEnvironmentVariable("CARD") ?? "", "(?<=.{6}).(?=.{4})", "*") };
        }
    }
}
