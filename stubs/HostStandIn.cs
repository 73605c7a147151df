// A stand-in for the host's types that the plug-in calls; a real install builds against the host's own assemblies.
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Sitecore.Data.Items;
using Sitecore.Form.Core.Controls.Data;

namespace Sitecore.Data.Items
{
  public class Item
  {
    public Guid ID { get; set; }
    public string Title { get; set; }
  }
}

namespace Sitecore.Forms.Core.Data
{
  // The plug-in imports this namespace but calls none of its types.
  public class Placeholder
  {
  }
}

namespace Sitecore.Form.Core.Controls.Data
{
  public class ControlResult
  {
    public ControlResult(string fieldID, string title, string value, string text)
    {
      FieldID = fieldID;
      Title = title;
      Value = value;
      Text = text;
    }

    public string FieldID { get; }
    public string Title { get; }
    public string Value { get; }
    public string Text { get; }
  }
}

namespace Sitecore.Forms.Mvc.Models
{
  public abstract class FieldModel
  {
    protected FieldModel(Item item)
    {
      ID = item.ID;
      Title = item.Title;
    }

    public Guid ID { get; }
    public string Title { get; }
    public object Value { get; set; }
    public List<SelectListItem> Items { get; } = new List<SelectListItem>();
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
