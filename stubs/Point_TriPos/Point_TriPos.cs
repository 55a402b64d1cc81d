// STAND-IN for Point_TriPos, the card-terminal (triPOS) library, which cannot be had here.
// Only the types and members that 004 reads; no terminal is ever connected, so every
// request is answered "not approved: no terminal connected". Not the maker's code.
using System;
using System.Collections.Generic;
using Point_TriPos.Model;

namespace Point_TriPos
{
    /// <summary>Answer of the terminal to a sale or a cancellation (read by PrintTicket.print_voucher).</summary>
    public class SaleResponse
    {
        public string AccountNumber = "";
        public string ApprovalNumber = "";
        public string BinValue = "";
        public string CardHolderName = "";
        public string CardLogo = "";
        public string CurrencyCode = "";
        public string EntryMode = "";
        public string MerchantId = "";
        public string PaymentType = "";
        public string StatusCode = "";
        public string TerminalId = "";
        public string TransactionId = "";
        public string TransactionDateTime = "";
        public decimal TotalAmount;
        public bool IsApproved;
        public bool PinVerified;
        public EmvInfo Emv;
        public ProcessorResponseInfo ProcessorResponse = new ProcessorResponseInfo();
    }

    /// <summary>The card terminal at an address; with no device here it is never connected.</summary>
    public class TriPosTerminal
    {
        public const string NoTerminal = "No terminal connected";

        public TriPosTerminal(string address) { Address = address; }

        public string Address { get; }

        public bool IsConnected => false;

        public SaleResponse Sale(decimal amount) => NotConnected(amount);

        public SaleResponse Cancel(string transactionId, decimal amount)
        {
            var r = NotConnected(amount);
            r.TransactionId = transactionId ?? "";
            return r;
        }

        private SaleResponse NotConnected(decimal amount) => new SaleResponse
        {
            IsApproved = false,
            StatusCode = NoTerminal,
            TotalAmount = amount,
            TransactionDateTime = DateTime.Now.ToString("s")
        };
    }
}

namespace Point_TriPos.Model
{
    public class EmvInfo
    {
        public string Cryptogram = "";
        public List<string> Tags = new List<string>();
    }

    public class ProcessorResponseInfo
    {
        public string expressResponseCode = "";
        public string hostResponseCode = "";
    }
}
