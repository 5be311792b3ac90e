/*
 * Checks the library's Result type and build constants: that each value set on a Result is read
 * back from its own property, that a new Result starts with empty strings and a ReturnCode of 0
 * that names no return_codes member, and that codes either side of an undefined range have fixed
 * names. It also checks that JSON keeps property names and round-trips the values. Filled and
 * AssertFilled share one set of distinct values, so two swapped properties fail the comparison.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POS_PC_v3;
using Xunit;

namespace Tests
{
    public class ResultTests
    {
        static Result Filled()
        {
            // Every string differs from the others, so a property that returns another's value
            // shows up as a mismatch.
            return new Result
            {
                ReqID = "7", SerialTransaction = "s", TraceNumber = "t", TerminalNo = "n",
                TransactionDate = "d", TransactionTime = "h", PAN = "p", AccountNo = "a",
                ReasonCode = "r", ReturnCode = 178, PcID = "c", RequestId = "9",
                Amount = "12000", AccountSaleCreadit = "k"
            };
        }

        static void AssertFilled(Result r)
        {
            // Comparing two object arrays checks order as well as values; ReturnCode boxes as int,
            // so 178 must stay an int literal.
            Assert.Equal(new object[] { "7", "s", "t", "n", "d", "h", "p", "a", "r", 178, "c", "9", "12000", "k" },
                new object[] { r.ReqID, r.SerialTransaction, r.TraceNumber, r.TerminalNo,
                    r.TransactionDate, r.TransactionTime, r.PAN, r.AccountNo, r.ReasonCode,
                    r.ReturnCode, r.PcID, r.RequestId, r.Amount, r.AccountSaleCreadit });
        }

        [Fact]
        public void RecordsEachFieldUnderItsOwnName()
        {
            AssertFilled(Filled());

            Result fresh = new Result();
            foreach (System.Reflection.PropertyInfo property in typeof(Result).GetProperties())
            {
                if (property.PropertyType == typeof(string))
                {
                    Assert.Equal("", property.GetValue(fresh));
                }
            }
            Assert.Equal(0, fresh.ReturnCode);
            // Casting 0 to return_codes yields a number, not a member name.
            Assert.False(Enum.IsDefined(typeof(Result.return_codes), fresh.ReturnCode));
        }

        [Fact]
        public void NamesReturnCodesOnBothSidesOfTheGap()
        {
            Assert.Equal("ERR_POS_UNCONFIRM_REC_DATA", ((Result.return_codes)new Result { ReturnCode = 134 }.ReturnCode).ToString());
            Assert.Equal("ERR_PC_INVALID_INPUT_MULTI_PAYMENT_REQUEST_LIST", ((Result.return_codes)161).ToString());
            Assert.Equal("RET_OK_RequestID", ((Result.return_codes)177).ToString());
            Assert.Equal("RET_POS_Busy", ((Result.return_codes)178).ToString());
            // Codes 135 to 160 are undefined, so 134 and 161 are the named neighbours of the gap.
            for (int code = 135; code <= 160; code++)
            {
                Assert.False(Enum.IsDefined(typeof(Result.return_codes), code));
            }
        }

        [Fact]
        public void ExchangesAsJsonUnderPublicPropertyNames()
        {
            string json = JsonConvert.SerializeObject(Filled());
            JObject keys = JObject.Parse(json);
            // JSON keys match the property names as spelled, AccountSaleCreadit included.
            Assert.Equal("k", (string)keys["AccountSaleCreadit"]);
            Assert.Equal("c", (string)keys["PcID"]);
            AssertFilled(JsonConvert.DeserializeObject<Result>(json));
        }

        [Fact]
        public void IdentifiesTheLibraryBuild()
        {
            Assert.Equal("1400/02/29", Globals.DllReleaseDate);
            Assert.Equal("010415", Globals.dllVersion);
            Assert.Equal(".NET", Globals.dllType);
        }
    }
}
