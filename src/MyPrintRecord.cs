/*
 * Plain data holder for one record: text fields, a double Amount, a PrintCount and two DateTime
 * values, with no behavior of its own.
 */
using System;


namespace Entity
{
    public class MyPrintRecord
    {
        public string Id { get; set; }

        public DateTime DateTime { get; set; }

        public string No { get; set; }

        public string Customer { get; set; }

        public string PayType { get; set; }

        public double Amount { get; set; }

        public string Reason { get; set; }

        public string Payee { get; set; }

        public string Handler { get; set; }

        public int PrintCount { get; set; }

        public string Operator { get; set; }

        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Nullable, so this can be left unset instead of true or false.
        /// </summary>
        public bool? Enabled { get; set; }
    }
}
