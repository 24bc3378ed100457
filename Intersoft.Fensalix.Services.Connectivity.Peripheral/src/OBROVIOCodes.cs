namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// The numeric values are terminal transaction codes and are not contiguous (4, 9, 11 and
    /// others are skipped), so cast only the listed values and never renumber members.
    /// </summary>
    public enum OBROVIOTransType
    {
        payment_debit_credit_flazz = 1,
        payment_with_other_amount_using_debit_credit = 2,
        refund_debit_credit = 3,
        credit_card_verification = 5,
        payment_flazz = 6,
        offline_completion_using_credit = 7,
        void_using_debit_credit = 8,
        settlement = 10,
        credit_adjustment = 12,
        echo_test = 17,
        reprint_receipt = 19,
        inquiry_all_transaction = 20,
        topup_flazz_using_debit = 21,
        topup_flazz_using_cash = 22,
        get_card_information = 23,
        topup_flazz_using_cashier_card = 24,
        kompas_get_card_information = 25,
        payment_transaction_sakuku = 26,
        continue_transaction_sakuku = 27,
        inquiry_transaction_sakuku = 28,
        balance_inquiry_flazz = 36,
    }

    /// <summary>
    /// Issuer ids start at -1 for none, so default(OBROVIOIssuerId) is debit_flazz, not none; set none
    /// explicitly when no issuer is known.
    /// </summary>
    public enum OBROVIOIssuerId
    {
        /// <summary>
        /// Must stay -1 so that 0 remains free for debit_flazz.
        /// </summary>
        none = -1,
        None = none, // the spelling 025's OBROVIOAdapter uses
        debit_flazz = 0,
        visa = 1,
        master = 2,
        amex = 3,
        diners_club = 4,
        jcb = 5,
        union_pay = 6,
        obrovio_card = 7, // kompas in case of flazz
        others = 8
    }

    /// <summary>
    /// Here none is 0, so a default value means no cancel reason, unlike OBROVIOIssuerId.
    /// </summary>
    public enum OBROVIOCancelReason
    {
        none = 0,
        time_out_reversal = 1,
        transaction_void = 2,
        signature_declined_void = 3,
        user_canceller = 4,
        emv_declined = 5,
        others = 6,
        power_failure = 7
    }

    /// <summary>
    /// Response codes are compared as strings and are case-sensitive; Decline is lowercase "aa"
    /// while the others are uppercase or digits.
    /// </summary>
    public struct OBROVIOResponseCode
    {
        /// <summary>
        /// Success, no problem
        /// </summary>
        public const string Approve = "00";
        /// <summary>
        /// Kartu expired, silahkan minta kartu lain untuk transaksi
        /// </summary>
        public const string DeclinedExpiredCard = "54";
        /// <summary>
        /// PIN user salah (decline), silahkan minta user memasukkan PIN nya lagi
        /// </summary>
        public const string DeclinedIncorrectPIN = "55";
        /// <summary>
        /// Error pembacaan kartu, sebaiknya minta kartu yang lain. User bisa saja menekan tombol cancel di EDC, maka perlu ditangkap Reqirement code "P3"
        /// </summary>
        public const string ReadCardError = "P2";
        /// <summary>
        /// User menekan tombol cancel di EDC. Untuk menangkap status tombol cancel di EDC, perlu code "P3" di field Requirement Code
        /// </summary>
        public const string UserPressCancelOnEDC = "P3";
        /// <summary>
        /// Status yang menandakan untuk kartu berchip telah ditolak. Hal ini biasanya disebabkan terdapat kendala dari sisi Temenos 
        /// </summary>
        public const string EMVCardDecline = "Z3";
        /// <summary>
        /// Timeout saat koneksi komunikasi. Hal ini harusnya tidak terjadi karna koneksi sudah di- cek terlebih dahulu sebelum transaksi. Namun apabila ada kendala di koneksi di saat komunikasi, maka transaksi akan otomatis direverse
        /// </summary>
        public const string ConnectionError = "CE";
        /// <summary>
        /// Timeout saat koneksi komunikasi. Hal ini harusnya tidak terjadi karna koneksi sudah di- cek terlebih dahulu sebelum transaksi. Namun apabila ada kendala di koneksi di saat komunikasi, maka transaksi akan otomatis direverse
        /// </summary>
        public const string ConnectionTimeout = "TO";
        /// <summary>
        /// kendala di EDC (Pemutusan paksa EDC, EDC hang, mati lampu)
        /// </summary>
        public const string EDCProblem = "PT";
        /// <summary>
        /// settlemen transaksi ke Temenos Gagal, settlemen manual
        /// </summary>
        public const string SettlementFailed = "PS";
        /// <summary>
        /// Transaksi di tolak oleh bank
        /// </summary>
        public const string Decline = "aa";
        /// <summary>
        /// Transaksi Gagal, ulangi scan QR
        /// </summary>
        public const string TransaksiGagal = "S2";
        /// <summary>
        /// Transaksi Belum diproses, minta user scan QR 
        /// </summary>
        public const string TXNBelumDiprosesMintaScanQR = "S3";
        /// <summary>
        /// Transaksi Expired : Ulangi Transaksi 
        /// </summary>
        public const string TXNExpiredUlangiTransaksi = "S4";

        /// <summary>
        /// TopupTunai Not Ready = Transaksi status Not Ready response TN
        /// </summary>
        public const string TopupTunaiNotReasy = "TN";
    }
}
