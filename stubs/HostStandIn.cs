// Stand-in for the host's types; the host's own assemblies replace it.
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Sitecore.Data.Items;
using Sitecore.Form.Core.Controls.Data;

namespace Sitecore.Data.Items
{
  public class Item
  {
    /// <summary>
    /// Here ID is a settable Guid; in Sitecore, Item.ID is a read-only property of type
    /// Sitecore.Data.ID.
    /// </summary>
    public Guid ID;
    public string Title;
  }
}

namespace Sitecore.Forms.Core.Data
{
  // The plug-in imports this namespace but calls none of its types.
  public class Placeholder { }
}

namespace Sitecore.Form.Core.Controls.Data
{
  public class ControlResult
  {
    public readonly string FieldID, Title, Value, Text;

    public ControlResult(string fieldID, string title, string value, string text)
    {
      FieldID = fieldID;
      Title = title;
      Value = value;
      Text = text;
    }
  }
}

namespace Sitecore.Forms.Mvc.Models
{
  public abstract class FieldModel
  {
    public readonly Guid ID;
    public readonly string Title;
    public readonly List<SelectListItem> Items = new List<SelectListItem>();
    public object Value;

    protected FieldModel(Item item)
    {
      ID = item.ID;
      Title = item.Title;
    }

    public abstract ControlResult GetResult();
  }
}

namespace Sitecore.Forms.Mvc.Models.Fields
{
  public abstract class ListBoxField : FieldModel
  {
    protected ListBoxField(Item item) : base(item) { }
  }

  public abstract class DropListField : FieldModel
  {
    protected DropListField(Item item) : base(item) { }
  }

  public abstract class RadioListField : FieldModel
  {
    protected RadioListField(Item item) : base(item) { }
  }
}
