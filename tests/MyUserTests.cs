/*
 * Checks through reflection that MyUser's boolean properties whose names start with Perm follow
 * IsAdmin and the Permissions list: each test builds a user, and Granted reads back which of those
 * properties return true.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;


namespace Entity.Tests
{
    public class MyUserTests
    {
        private static readonly PropertyInfo[] PermProperties = typeof(MyUser).GetProperties()
            .Where(p => p.Name.StartsWith("Perm") && p.PropertyType == typeof(bool)).ToArray();

        private static List<string> Granted(MyUser user)
        {
            return PermProperties.Where(p => (bool)p.GetValue(user)).Select(p => p.Name).ToList();
        }

        [Fact]
        public void PermissionCheckFollowsIsAdminAndPermissions()
        {
            Assert.Equal(PermProperties.Length, Granted(new MyUser { IsAdmin = true }).Count);

            var user = new MyUser { IsAdmin = false, Permissions = new List<string> { "ReceiptAdd", "receiptexport" } };
            // The lowercase entry grants nothing, so permission names are expected to match
            // case-sensitively.
            Assert.Equal(new[] { "PermReceiptAdd" }, Granted(user));

            // A null flag and a null list must yield no grants rather than throw.
            Assert.Empty(Granted(new MyUser { IsAdmin = null, Permissions = null }));
        }

        [Fact]
        public void EachPermissionItemGrantsOnlyItsOwnProperty()
        {
            // Both sides are sorted, so only the sets must match, with one property per item.
            Assert.Equal(
                MyUser.PermissionsItems.Select(name => "Perm" + name).OrderBy(n => n),
                PermProperties.Select(p => p.Name).OrderBy(n => n));
            foreach (var name in MyUser.PermissionsItems)
            {
                var user = new MyUser { Permissions = new List<string> { name } };
                Assert.Equal(new[] { "Perm" + name }, Granted(user));
            }
        }
    }
}
