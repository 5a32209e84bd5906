/*
 * Holds a user's identity, password, times and permission names, and answers permission checks
 * through read-only Perm properties. Each Perm property passes one fixed name to HasPermission; an
 * admin passes every check, and anyone else needs that name in Permissions.
 */
using System;
using System.Collections.Generic;


namespace Entity
{
    public class MyUser
    {
        /// <summary>
        /// Shared list of the names the Perm properties test; readonly fixes only the reference, so
        /// its contents can still change.
        /// </summary>
        public static readonly List<string> PermissionsItems = new List<string>()
        {
            "ReceiptAdd",
            "ReceiptUpdate",
            "ReceiptDelete",
            "ReceiptDisable",
            "ReceiptExport",
            "ReceiptChart",
            "ReceiptTemplateUpdate",
            "SettingSystem",
            "SettingPrint",
        };

        public string Id { get; set; }

        public string Name { get; set; }

        public string Password { get; set; }

        public DateTime CreateTime { get; set; }

        public DateTime LastLoginTime { get; set; }

        public bool? IsAdmin { get; set; }

        public List<string> Permissions { get; set; }

        public bool PermReceiptAdd => HasPermission("ReceiptAdd");

        public bool PermReceiptUpdate => HasPermission("ReceiptUpdate");

        public bool PermReceiptDelete => HasPermission("ReceiptDelete");

        public bool PermReceiptDisable => HasPermission("ReceiptDisable");

        public bool PermReceiptExport => HasPermission("ReceiptExport");

        public bool PermReceiptChart => HasPermission("ReceiptChart");

        public bool PermReceiptTemplateUpdate => HasPermission("ReceiptTemplateUpdate");

        public bool PermSettingSystem => HasPermission("SettingSystem");

        public bool PermSettingPrint => HasPermission("SettingPrint");

        private bool HasPermission(string name)
        {
            // A null IsAdmin counts as not admin, and a null Permissions grants nothing. Matching
            // is exact, so "receiptadd" fails PermReceiptAdd.
            return IsAdmin == true || (Permissions != null && Permissions.Contains(name));
        }
    }
}
