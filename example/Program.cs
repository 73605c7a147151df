// Does the host's part: creates one field, fills it and prints its result.
using System;
using System.Linq;
using System.Web.Mvc;
using Sitecore.Data.Items;
using Sitecore.Forms.Mvc.Models;

class Program
{
  static void Main(string[] args)
  {
    // args[0] names a class in the ListFields assembly; an unknown name yields null, and
    // CreateInstance then throws.
    var type = Type.GetType("Sitecore.Support.Forms.Mvc.Models.Fields." + args[0] + ", ListFields");
    var field = (FieldModel)Activator.CreateInstance(type, new Item { ID = Guid.NewGuid(), Title = args[0] });
    // args[1] holds comma-separated value=text pairs, e.g. "a=Apple,b=Banana"; a pair lacking '='
    // throws.
    field.Items.AddRange(args[1].Split(',').Select(x => x.Split('=')).Select(x => new SelectListItem { Value = x[0], Text = x[1] }));
    // Without args[2], no option is chosen.
    field.Value = (args.Length > 2 ? args[2].Split(',') : new string[0]).ToList();
    var result = field.GetResult();
    Console.WriteLine("{0} {1}: value '{2}', text '{3}'", result.FieldID, result.Title, result.Value, result.Text);
  }
}
