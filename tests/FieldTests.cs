/*
 * Tests that each of the plug-in's three list fields keeps the field's ID and title and reports
 * the value and text of the first chosen option, or empty ones when no listed option is chosen.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Sitecore.Data.Items;
using Sitecore.Forms.Mvc.Models;
using Sitecore.Support.Forms.Mvc.Models.Fields;
using Xunit;

public class FieldTests
{
  static readonly Item Fruit = new Item { ID = Guid.NewGuid(), Title = "Fruit" };

  /// <summary>
  /// The returned "value/text" string shows null and empty alike as an empty side.
  /// </summary>
  static string Run(FieldModel field, string[] chosen, params string[] options)
  {
    field.Items.AddRange(options.Select(x => x.Split('=')).Select(x => new SelectListItem { Value = x[0], Text = x[1] }));
    field.Value = chosen == null ? null : chosen.ToList();
    var result = field.GetResult();
    Assert.Equal(Fruit.ID.ToString(), result.FieldID);
    Assert.Equal("Fruit", result.Title);
    return result.Value + "/" + result.Text;
  }

  static void AssertFirstChosen(FieldModel field)
  {
    // The chosen order b, a must win over the option order a, b.
    Assert.Equal("b/Banana", Run(field, new[] { "b", "a" }, "a=Apple", "b=Banana"));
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

  [Theory]
  [InlineData(new string[0], "/")]
  [InlineData(null, "/")]
  [InlineData(new[] { "c" }, "/")]
  [InlineData(new[] { "a" }, "a/Apple")]
  public void EachFieldFollowsTheRule(string[] chosen, string expected)
  {
    foreach (var field in new FieldModel[] { new ListBoxField(Fruit), new DropListField(Fruit), new RadioListField(Fruit) })
    {
      // The duplicate value a checks that the first option's text, Apple, is reported, and c
      // checks a choice matching no option.
      Assert.Equal(expected, Run(field, chosen, "a=Apple", "a=Apricot", "b=Banana"));
    }
  }
}
