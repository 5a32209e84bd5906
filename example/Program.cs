/*
 * Builds a sample user whose admin flag and permission list come from the command-line arguments,
 * along with a sample noun with its category and a sample print record, then writes each to the
 * console as JSON.
 */
using System;
using System.Linq;
using System.Text.Json;
using Entity;

// Arguments are the user's permissions; "--admin" makes the user an admin instead.
var user = new MyUser
{
    Id = "1",
    Name = "demo",
    CreateTime = DateTime.Now,
    LastLoginTime = DateTime.Now,
    IsAdmin = args.Contains("--admin"),
    Permissions = args.Where(a => a != "--admin").ToList(),
};
var noun = new MyNoun { Id = "1", Name = "Rent", Cate = new MyNounCate { Id = "1", Name = "Income" } };
var record = new MyPrintRecord
{
    Id = "1",
    DateTime = DateTime.Today,
    No = "R0001",
    Customer = "Acme Ltd",
    PayType = "Cash",
    Amount = 120.5,
    Reason = "Rent",
    Payee = "Front desk",
    Handler = "demo",
    PrintCount = 1,
    Operator = "demo",
    CreateTime = DateTime.Now,
    Enabled = true,
};

// Default System.Text.Json options apply, so each object prints as one compact line.
Console.WriteLine(JsonSerializer.Serialize(user));
Console.WriteLine(JsonSerializer.Serialize(noun));
Console.WriteLine(JsonSerializer.Serialize(record));
