/*
 * Three list-type form field models override GetResult in the same way, turning the field's Value
 * into a ControlResult keyed by its ID and Title. Each treats Value as a list of strings and
 * returns empty value and text for an empty list. Otherwise it reports the value and text of the
 * option matching the first chosen string.
 */
using Sitecore.Data.Items;
using Sitecore.Forms.Mvc.Models;
using Sitecore.Forms.Core.Data;
using System.Linq;
using System.Collections.Generic;
using Sitecore.Forms.Mvc.Models.Fields;
using System.Web.Mvc;
using Sitecore.Form.Core.Controls.Data;


namespace Sitecore.Support.Forms.Mvc.Models.Fields
{
  public class ListBoxField : Sitecore.Forms.Mvc.Models.Fields.ListBoxField
  {
    public ListBoxField(Item item) : base(item) { }
    /// <summary>
    /// Only the first chosen value is reported, so several selections in a list box give one value
    /// and text.
    /// </summary>
    public override ControlResult GetResult()
    {
      // If Value is not a List<string>, values is null, so no option matches and the result has
      // empty value and text.
      var values = Value as List<string>;
      if (values != null && values.Count == 0)
      {
        // Returning before the lookup keeps First() from throwing on an empty list.
        return new ControlResult(ID.ToString(), Title, string.Empty, string.Empty);
      }

      // Where options share the first chosen value, the first of them counts. An unmatched value
      // gives empty value and text.
      var selectedItem = Items.FirstOrDefault(x => values != null && x.Value == values.First());
      return new ControlResult(ID.ToString(), Title, selectedItem == null ? string.Empty : selectedItem.Value,
        selectedItem == null ? string.Empty : selectedItem.Text);
    }
  }
  public class DropListField : Sitecore.Forms.Mvc.Models.Fields.DropListField
  {
    public DropListField(Item item) : base(item) { }
    public override ControlResult GetResult()
    {
      var values = Value as List<string>;
      if (values != null && values.Count == 0)
      {
        return new ControlResult(ID.ToString(), Title, string.Empty, string.Empty);
      }

      // With options a and b and values ["b", "a"], the result has b's value and text.
      var selectedItem = Items.FirstOrDefault(x => values != null && x.Value == values.First());

      return new ControlResult(ID.ToString(), Title, selectedItem == null ? string.Empty : selectedItem.Value,
        selectedItem == null ? string.Empty : selectedItem.Text);
    }
  }

  public class RadioListField : Sitecore.Forms.Mvc.Models.Fields.RadioListField
  {
    public RadioListField(Item item) : base(item) { }
    public override ControlResult GetResult()
    {
      var values = Value as List<string>;
      if (values != null && values.Count == 0)
      {
        return new ControlResult(ID.ToString(), Title, string.Empty, string.Empty);
      }

      var selectedItem = Items.FirstOrDefault(x => values != null && x.Value == values.First());

      // A null selectedItem gives empty strings rather than null for both value and text.
      return new ControlResult(ID.ToString(), Title, selectedItem == null ? string.Empty : selectedItem.Value,
        selectedItem == null ? string.Empty : selectedItem.Text);
    }
  }

}
