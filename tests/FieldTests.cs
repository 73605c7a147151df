using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Sitecore.Data.Items;
using Sitecore.Form.Core.Controls.Data;
using Sitecore.Forms.Mvc.Models;
using Sitecore.Support.Forms.Mvc.Models.Fields;
using Xunit;

public class FieldTests
{
  static readonly Item Fruit = new Item { ID = Guid.NewGuid(), Title = "Fruit" };

  static ControlResult Run(FieldModel field, params string[] chosen)
  {
    field.Items.Add(new SelectListItem { Value = "a", Text = "Apple" });
    field.Items.Add(new SelectListItem { Value = "b", Text = "Banana" });
    field.Value = chosen == null ? null : new List<string>(chosen);
    return field.GetResult();
  }

  static void AssertFirstChosen(FieldModel field)
  {
    var result = Run(field, "b", "a");
    Assert.Equal(new[] { Fruit.ID.ToString(), "Fruit", "b", "Banana" },
      new[] { result.FieldID, result.Title, result.Value, result.Text });
  }

  [Fact]
  public void ListBoxFieldReportsFirstChosenOption()
  {
    AssertFirstChosen(new ListBoxField(Fruit));
  }

  [Fact]
  public void DropListFieldReportsFirstChosenOption()
  {
    AssertFirstChosen(new DropListField(Fruit));
  }

  [Fact]
  public void RadioListFieldReportsFirstChosenOption()
  {
    AssertFirstChosen(new RadioListField(Fruit));
  }

  [Fact]
  public void EachFieldGivesEmptyStringsWithoutMatch()
  {
    foreach (var chosen in new[] { new string[0], null, new[] { "c" } })
    {
      foreach (var field in new FieldModel[] { new ListBoxField(Fruit), new DropListField(Fruit), new RadioListField(Fruit) })
      {
        var result = Run(field, chosen);
        Assert.Equal(new[] { "", "" }, new[] { result.Value, result.Text });
      }
    }
  }
}
