/*
 * Holds static identification strings for a library build and a mutable result record for
 * point-of-sale transactions, with a nested enum of numeric status codes. Result is a plain
 * property bag in which each property reads and writes its own private backing field, with no
 * validation or derived values, so callers can fill and read it in any order. ReturnCode is stored
 * as an int rather than as the enum, so it is compared with return_codes members by casting them
 * to int.
 */
using System.Windows.Forms;
using Newtonsoft.Json;

namespace POS_PC_v3
{
    /// <summary>
    /// These are public static fields rather than constants, so callers read the current value at
    /// run time and any code can reassign them.
    /// </summary>
    public class Globals
    {
        public static string DllReleaseDate = "1400/02/29";
        public static string dllVersion = "010415";
        public static string dllType = ".NET";
    }

    public class Result
    {
        /// <summary>
        /// ReqID and RequestId are backed by separate fields, m_ReqID and m_RequestId, so setting
        /// one leaves the other unchanged.
        /// </summary>
        public string ReqID
        {
            get { return m_ReqID; }
            set { m_ReqID = value; }
        }
        public string SerialTransaction
        {
            get { return m_SerialTransaction; }
            set { m_SerialTransaction = value; }
        }
        public string TraceNumber
        {
            get { return m_TraceNumber; }
            set { m_TraceNumber = value; }
        }
        public string TerminalNo
        {
            get { return m_TerminalNo; }
            set { m_TerminalNo = value; }
        }
        public string TransactionDate
        {
            get { return m_TransactionDate; }
            set { m_TransactionDate = value; }
        }
        public string TransactionTime
        {
            get { return m_TransactionTime; }
            set { m_TransactionTime = value; }
        }
        public string PAN
        {
            get { return m_PAN; }
            set { m_PAN = value; }
        }
        public string AccountNo
        {
            get { return m_AccountNo; }
            set { m_AccountNo = value; }
        }
        public string ReasonCode
        {
            get { return m_ReasonCode; }
            set { m_ReasonCode = value; }
        }
        public int ReturnCode
        {
            get { return m_ReturnCode; }
            set { m_ReturnCode = value; }
        }
        public string PcID
        {
            get { return m_PcId; }
            set { m_PcId = value; }
        }
        public string RequestId
        {
            get { return m_RequestId; }
            set { m_RequestId = value; }
        }
        /// <summary>
        /// Amount is kept as text and is never parsed here, so any format or range check has to
        /// happen wherever it is set or read.
        /// </summary>
        public string Amount
        {
            get { return m_Amount; }
            set { m_Amount = value; }
        }
        /// <summary>
        /// The property name is spelled differently from its backing field m_AccountSaleCredit, and
        /// reflection-based serializers such as Newtonsoft.Json use the property name by default.
        /// </summary>
        public string AccountSaleCreadit
        {
            get { return m_AccountSaleCredit; }
            set { m_AccountSaleCredit = value; }
        }

        /// <summary>
        /// The string fields start as empty strings rather than null, so a Result that has not been
        /// filled in returns "" from every text property.
        /// </summary>
        string m_ReqID = "";
        string m_SerialTransaction = "";
        string m_TraceNumber = "";
        string m_TerminalNo = "";
        string m_TransactionDate = "";
        string m_TransactionTime = "";
        string m_PAN = "";
        string m_AccountNo = "";
        string m_ReasonCode = "";
        /// <summary>
        /// Zero is not a member of return_codes, so a Result whose ReturnCode was never set matches
        /// no status, not even RET_OK.
        /// </summary>
        int m_ReturnCode = 0;
        string m_PcId = "";
        string m_RequestId = "";
        string m_Amount = "";
        string m_AccountSaleCredit = "";

        public Result() { }
        /// <summary>
        /// The values fall into ranges: 100 to 134 are contiguous, then come 161 to 178, then 200.
        /// To test a result, compare ReturnCode with a cast member, for example
        /// (int)return_codes.RET_OK, which is 100.
        /// </summary>
        public enum return_codes
        {
            /// <summary>
            /// Success is 100, not 0, and RET_OK_RequestID (177) is a separate member, so a check
            /// for RET_OK alone does not match a ReturnCode of 177.
            /// </summary>
            RET_OK = 100
            , ERR_PC_INVALID_REC_SIZE = 101
            , ERR_POS_INVALID_DATA = 102
            , ERR_PC_INVALID_REC_PROCESS_CODE = 103
            , ERR_PC_INVALID_AMOUNT = 104
            , ERR_PC_INVALID_INPUT_PAYERID = 105
            , ERR_PC_INVALID_INPUT_TIMEOUT = 106
            , ERR_PC_PORT_TIMEOUT_FOR_REC = 107
            , ERR_POS_RESPONSE_RECEIVED_TOO_LATE = 108
            , ERR_POS_FAILED_TRANSACTION = 109
            , ERR_POS_PRINTER = 110
            , ERR_POS_COMMUNICATION = 111
            , ERR_POS_TO_SEND_TRANSACTION = 112
            , ERR_PC_INVALID_INPUT_PORTNAME = 113
            , ERR_POS_USER_ABORT = 114
            , ERR_PC_INVALID_INPUT_BILLID = 115
            , ERR_PC_INVALID_INPUT_PAYID = 116
            , ERR_PC_PORT_OPEN_FAILED = 117
            , ERR_PC_PORT_ACCESS_FAILED = 118
            , ERR_PC_INVALID_PORT_STATE = 119
            , ERR_PC_INVALID_PORT_PARAMETERS = 120
            , ERR_PC_INVALID_PORT_NAME = 121
            , ERR_PC_NULL_STR_TO_WRITE_IN_PORT = 122
            , ERR_PC_PORT_TIMEOUT_FOR_SEND = 123
            , ERR_POS_CARD_SWIPE_FAILED = 124
            , ERR_PC_INVALID_INPUT_ACCOUNTID = 125
            , ERR_POS_INVALID_INPUT_ACCOUNTID = 126
            , ERR_POS_INVALID_INPUT_PAYERID = 127
            , ERR_POS_INVALID_INPUT_AMOUNT = 128
            , ERR_POS_INVALID_INPUT_REFRENCE_NUMBER = 129
            , ERR_POS_INVALID_INPUT_BILL_ID = 130
            , ERR_POS_INVALID_INPUT_PAYMENT_ID = 131
            , ERR_POS_INVALID_INPUT_ADDITIONALDATA = 132
            , ERR_POS_INVALID_MULTI_PAYMENT_AMOUNT = 133
            , ERR_POS_UNCONFIRM_REC_DATA = 134

            , ERR_PC_INVALID_INPUT_MULTI_PAYMENT_REQUEST_LIST = 161
            , ERR_PC_INVALID_INPUT_MULTI_PAYMENT_AMOUNT = 162
            , ERR_PC_INVALID_INPUT_REFERENCE_NUMBER = 163

            , ERR_POS_PC_CRCERROR_INVALID_DATA = 164
            , ERR_PC_INVALID_POSPC_COMMUNICATION_TYPE = 165
            , ERR_PC_INVALID_INPUT_TCP_SOCKET_PORT = 166
            , ERR_PC_INVALID_INPUT_TCP_SOCKET_RECEIVED_TIMEOUT = 167
            , ERR_PC_TCP_SOCKET_FAILED = 168
            , ERR_PC_TCP_SOCKET_SEND_MSG_FAILED = 169
            , ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED = 170
            , ERR_PC_INVALID_INPUT_MERCHANT_MESSAGE = 171
            , ERR_PC_PREPARE_TLV_MSG_FAILED = 172
            , ERR_PC_PORT_EXCEPTION_FOR_REC = 173
            , ERR_PC_NULL_STR_IN_READ_PORT = 174
            , ERR_PC_CALCULATE_CRC_ERROR = 175
            , ERR_PC_INVALID_INPUT_MERCHANT_FIELD = 176

            , RET_OK_RequestID = 177
            , RET_POS_Busy = 178
            , ERR_POS_PC_OTHER = 200
        }
    }
}
