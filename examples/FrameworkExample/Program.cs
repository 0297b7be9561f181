/*
 * Shows two library services on a small order: ObjectStorage saves an object graph to a file and
 * reads it back, including each line's reference back to its order, and validation checks rule
 * attributes on properties together with the class's own RunValidation. Main round-trips one order
 * through a temporary file, then validates a second order that has no customer, no items and a
 * zero quantity, and prints each reason's level and referenced properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using JalteZa.Framework;

namespace FrameworkExample
{
    /// <summary>
    /// A small order: stored through ObjectStorage (IStorable) and checked by rule attributes
    /// (AbstractValidationObject).
    /// </summary>
    public class Order : AbstractValidationObject, IStorable
    {
        private string customer;
        private DateTime placed;
        private string[] items = new string[0];
        /// <summary>
        /// Each line's Owner points back to this order, so the stored graph is cyclic; Main checks
        /// whether the read lines point back to the read order.
        /// </summary>
        private List<OrderLine> lines = new List<OrderLine>();

        [StringNotEmptyRule("An order needs a customer")]
        public string Customer { get { return customer; } set { customer = value; } }

        public DateTime Placed { get { return placed; } set { placed = value; } }

        /// <summary>
        /// An empty Items array yields a reason at Warning level.
        /// </summary>
        [ArrayNotEmptyRule(BreakLevel.Warning)]
        public string[] Items { get { return items; } set { items = value; } }

        public List<OrderLine> Lines { get { return lines; } }

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();
            // Adds one Fatal reason for each line whose quantity is zero or less, carrying the
            // product name and naming the Lines property; for example, a tea line with quantity 0
            // gives one reason.
            foreach (OrderLine line in lines)
                if (line.Quantity <= 0)
                    reasons.Add(new InvalidReason(this, "Quantity must be positive", line.Product, BreakLevel.Fatal, new string[] { "Lines" }));
            return reasons.GetInvalidReasons();
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("Customer", customer);
            stream.AddValue("Placed", placed);
            stream.AddValue("Items", items);
            // Lines is stored as an array and rebuilt into a new list when read, so the keys and
            // types here must match ReadFromStream.
            stream.AddValue("Lines", lines.ToArray());
        }

        public void ReadFromStream(ObjectReadStream stream)
        {
            customer = stream.GetString("Customer");
            placed = stream.GetDateTime("Placed");
            items = stream.GetValue<string[]>("Items");
            lines = new List<OrderLine>(stream.GetValue<OrderLine[]>("Lines"));
        }

        public override string ToString()
        {
            string text = "Order for " + customer + " placed " + placed.ToString("yyyy-MM-dd HH:mm") + ", items: " + string.Join(", ", items);
            foreach (OrderLine line in lines)
                text += Environment.NewLine + "  " + line;
            return text;
        }
    }

    public class OrderLine : IStorable
    {
        public string Product;
        public int Quantity;
        public Order Owner;

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("Product", Product);
            stream.AddValue("Quantity", Quantity);
            // Owner is written as a reference to the parent order and is read back with
            // GetValue<Order>.
            stream.AddValue("Owner", Owner);
        }

        public void ReadFromStream(ObjectReadStream stream)
        {
            Product = stream.GetString("Product");
            Quantity = stream.GetInt32("Quantity");
            Owner = stream.GetValue<Order>("Owner");
        }

        public override string ToString()
        {
            // A line without an Owner prints '?' in place of the customer.
            return Quantity + " x " + Product + " (order of " + (Owner == null ? "?" : Owner.Customer) + ")";
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            Order order = new Order();
            order.Customer = "Ann Example";
            order.Placed = new DateTime(2024, 5, 6, 7, 8, 0);
            order.Items = new string[] { "tea", "cups" };
            order.Lines.Add(new OrderLine { Product = "tea", Quantity = 2, Owner = order });
            order.Lines.Add(new OrderLine { Product = "cups", Quantity = 6, Owner = order });

            // 1. store the object graph to a file and read it back
            string file = Path.Combine(Path.GetTempPath(), "FrameworkExample.order");
            new ObjectStorage().Serialize(order, new FileInfo(file));
            Console.WriteLine("Stored to " + file + " (" + new FileInfo(file).Length + " bytes)");
            // Deserialize returns object, so the cast assumes the file holds an Order.
            Order read = (Order)new ObjectStorage().Deserialize(new FileInfo(file));
            Console.WriteLine("Read back:");
            Console.WriteLine(read);
            Console.WriteLine("Same as the original: " + ObjectStorage.DeepEquals(order, read));
            Console.WriteLine("Lines point back to the read order: " + (read.Lines[0].Owner == read));
            // The file is deleted only after all the reads; an exception before this line leaves
            // it in the temp folder.
            File.Delete(file);

            // 2. validate objects by their rule attributes
            Console.WriteLine();
            Console.WriteLine("Valid: " + read.IsValid(true));
            Order broken = new Order();
            // With no customer, no items and a zero quantity, this order can trip the customer
            // rule, the Items warning and the quantity check.
            broken.Lines.Add(new OrderLine { Product = "tea", Quantity = 0, Owner = broken });
            Console.WriteLine("Second order valid: " + broken.IsValid(true));
            foreach (InvalidReason reason in broken.GetInvalidReasons())
                Console.WriteLine("  " + (reason.Level == BreakLevel.Fatal ? "Fatal" : "Warning") + ": " + reason + " [" + string.Join(", ", reason.ReferencesProperties) + "]");
            Console.WriteLine("Fatal reasons: " + broken.GetInvalidReasons(true).Length);
            return 0;
        }
    }
}
