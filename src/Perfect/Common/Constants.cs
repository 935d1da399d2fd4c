using System;

namespace Perfect.Common
{
    /// <summary>Button tags of the lookup editors, and the right key of the sale screen.</summary>
    public static class HelpType
    {
        public const string Sales = "SALE";
        public const string Serch = "Search";
        public const string Add = "Add";
    }

    /// <summary>Table names written to the log.</summary>
    public static class TableName
    {
        public const string CUSTOMER_RECEIPT = "CUSTOMER_RECEIPT";
    }

    /// <summary>Action names written to the log.</summary>
    public static class ActionName
    {
        public const string FillData = "FillData";
        public const string Delete = "Delete";
        public const string Export = "Export";
    }

    /// <summary>What the entities' Get returns when the row is found.</summary>
    public static class MessageType
    {
        public const string Succeed = "OK";
    }

    /// <summary>Same success value as MessageType.Succeed, under the name the purchase screen compares with.</summary>
    public static class Msgs
    {
        public const string FULL = MessageType.Succeed;
    }

    /// <summary>Same success value as MessageType.Succeed, under the name the purchase screen compares with.</summary>
    public static class StoreProcedure
    {
        public const string ExecuteNonQuery = MessageType.Succeed;
    }

    /// <summary>Texts of the validation errors.</summary>
    public static class MyMessage
    {
        public const string MsgNumberRequired = "Enter the transaction number.";
        public const string InvalidTransactionNo = "The transaction number is already used.";
    }

    /// <summary>The machine the program runs on (part of new transaction numbers).</summary>
    public static class AppConfig
    {
        public static string Machine { get { return Environment.MachineName; } }
    }

    /// <summary>The program's name and the signed-in user.</summary>
    public static class MyApp
    {
        public const string AppName = MyConstant.MSG_Caption;

        public static AppUser User { get { return new AppUser(); } }

        public class AppUser
        {
            public string Account { get { return QuadeVex.MyLogin.Account; } }
        }
    }
}
