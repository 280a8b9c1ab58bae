/*
 * Compares two WrapMode values for equality, stores the outcome in result and picks the outgoing
 * trigger from it.
 */
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

#pragma warning disable 1591
namespace Obvobex.Elrivik.UnityEngineBlocks
{
      [VisualLogicBlockDescriptionAttribute("Compares the two WrapMode enumerations")]
      [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/WrapMode",ParentName="WrapMode Do")]
      public class WrapModeCompareDo : LogicBlock
      {
      	public Variable lhs;

      	public Variable rhs;

      	[Parameter(VariableType.Output, typeof(bool), Name = "result")]
      	public Variable result;

      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("TRUE");
      		RegisterOutputTrigger("FALSE");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		// Both inputs are unboxed to WrapMode first, so the enum values are compared; a null
      		// input throws.
      		result.Value = (WrapMode)lhs.Value == (WrapMode)rhs.Value;

      		// A true result takes the parameterless ActivateTrigger, while false fires FALSE by
      		// name.
      		if((bool)result.Value)
      		{
      			ActivateTrigger();
      		}
      		else
      		{

      			ActivateTrigger("FALSE");
      		}
      	}
      }
}
