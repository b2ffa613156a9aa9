/*
 * Builds a TCBankDataSet by hand and checks the exact strings of each record type, so a change to
 * a field's place or width in any record shows up here as a mismatch.
 */
using com.bradebex.TranCel;
using Xunit;

namespace TranCel.Tests
{
    public class BankDataSetTests
    {
        [Fact]
        public void RecordsJoinFieldsInFileOrder()
        {
            // Header, trailer and end fields are all set directly; the header for BANK is
            // 1+91+0+0000000001, then bank code 0001, then three spaces.
            var set = new TCBankDataSet
            {
                H01Data_Kubun = "1", H02Type_Code = "91", H03Code_Kubun = "0", H04Owner_Code = "0000000001",
                H07bank_Code = "0001", H13Dummy = "   ",
                HY01Data_Kubun = "1", HY02Type_Code = "01", HY08bank_Code = "9900",
                T01Data_Kubun = "8", T02Summary_count = "000002", T03Summary_Money = "000000003000",
                E01Data_Kubun = "9", E02DummyRec = "  ",
            };
            Assert.Equal("19100000000001" + "0001" + "   ", set.GetHeaderRecord(DataFormatTypes.BANK));
            Assert.Equal(set.GetHeaderRecord(DataFormatTypes.BANK), set.GetHeaderRecord(DataFormatTypes.JA));
            // The postal header takes HY fields only: 1 + 01 + 9900 gives 1019900.
            Assert.Equal("1019900", set.GetHeaderRecord(DataFormatTypes.YUUBIN));
            Assert.Equal("8000002000000003000", set.GetTrailerRecord());
            Assert.Equal("9  ", set.GetEndRecord());

            // Rows come out in key order; fee type "1" takes the fee off the amount.
            var second = set.D01BankDataRec.Add("0002");
            second.d01Data_Kubun = "2"; second.d02Bank_Code = "0009"; second.d10Deposit_Costs = "12,000";
            // Fee type 1 with fee 540 on 12,000 gives 11,460, padded to ten digits as 0000011460;
            // the first row has no fee type and keeps 700.
            second.d15TransferFee_Kbn = "1"; second.d16TransferFee = "540";
            var first = set.D01BankDataRec.Add("0001");
            first.d01Data_Kubun = "2"; first.d02Bank_Code = "0005"; first.d10Deposit_Costs = "700";
            // The expected records hold only the fields set in the test, so unset ones add nothing
            // to a record.
            Assert.Equal(new[] { "20005" + "0000000700", "20009" + "0000011460" }, set.GetDataRecord(DataFormatTypes.BANK));
        }
    }
}
