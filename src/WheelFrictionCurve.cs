/*
 * Exposes the extremumSlip and extremumValue fields of a WheelFrictionCurve as getter and setter
 * blocks. Each In unboxes the curve from WheelFrictionCurveIn, reads or replaces one float, then
 * fires the parameterless trigger followed by ActivateCustomTriggers. WheelFrictionCurve is a
 * struct, so a setter changes only its local copy and must publish that copy through
 * WheelFrictionCurveOut; the input variable keeps the old value.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

#pragma warning disable 1591
namespace Obvobex.Elrivik.UnityEngineBlocks
{
      [VisualLogicBlockAttribute("extremumSlip", "UnityEngine/WheelFrictionCurve", ParentName="WheelFrictionCurve Get")]
      [VisualLogicBlockDescriptionAttribute("Return extremumSlip (Single) property of WheelFrictionCurve")]
      public class WheelFrictionCurveextremumSlipGet : LogicBlock
      {
      	public Variable WheelFrictionCurveIn;
      	public Variable extremumslipOut;

      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("Exit");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		// The explicit cast unboxes a copy. A null or differently typed input throws here, and
      		// no Error trigger is registered to report it.
      		var obj = (WheelFrictionCurve)WheelFrictionCurveIn.Value;
      		extremumslipOut.Value = obj.extremumSlip;
                  ActivateTrigger();
                  ActivateCustomTriggers();
      	}
              /// <summary>
              /// Returning true marks this block as using custom triggers, which In fires through
              /// ActivateCustomTriggers after the parameterless trigger.
              /// </summary>
              public override bool GetUseCustomTriggers()
              {
                  return true;
              }
      }
      [VisualLogicBlockAttribute("extremumSlip", "UnityEngine/WheelFrictionCurve", ParentName="WheelFrictionCurve Set")]
      [VisualLogicBlockDescriptionAttribute("Sets extremumSlip (Single) property of WheelFrictionCurve")]
      public class WheelFrictionCurveextremumSlipSet : LogicBlock
      {
      	public Variable WheelFrictionCurveIn;

      	public Variable extremumSlipIn;

      	public Variable WheelFrictionCurveOut;


      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("Exit");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		// obj is a copy of the stored struct, so the assignment below leaves the value in
      		// WheelFrictionCurveIn unchanged.
      		var obj = (WheelFrictionCurve)WheelFrictionCurveIn.Value;
      		// The cast expects a boxed float. An int or double stored in extremumSlipIn fails to
      		// unbox and throws.
      		obj.extremumSlip = (float)extremumSlipIn.Value;
      		// Writing the modified copy out is the only way the new extremumSlip leaves this
      		// block; without it the change would be lost.
      		WheelFrictionCurveOut.Value = obj;
                  ActivateTrigger();
                  ActivateCustomTriggers();
      	}
              public override bool GetUseCustomTriggers()
              {
                  return true;
              }
      }

      [VisualLogicBlockAttribute("extremumValue", "UnityEngine/WheelFrictionCurve", ParentName="WheelFrictionCurve Get")]
      [VisualLogicBlockDescriptionAttribute("Return extremumValue (Single) property of WheelFrictionCurve")]
      public class WheelFrictionCurveextremumValueGet : LogicBlock
      {
      	public Variable WheelFrictionCurveIn;
      	public Variable extremumvalueOut;

      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("Exit");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		var obj = (WheelFrictionCurve)WheelFrictionCurveIn.Value;
      		extremumvalueOut.Value = obj.extremumValue;
                  ActivateTrigger();
                  ActivateCustomTriggers();
      	}
              public override bool GetUseCustomTriggers()
              {
                  return true;
              }
      }
      [VisualLogicBlockAttribute("extremumValue", "UnityEngine/WheelFrictionCurve", ParentName="WheelFrictionCurve Set")]
      [VisualLogicBlockDescriptionAttribute("Sets extremumValue (Single) property of WheelFrictionCurve")]
      public class WheelFrictionCurveextremumValueSet : LogicBlock
      {
      	public Variable WheelFrictionCurveIn;

      	public Variable extremumValueIn;

      	public Variable WheelFrictionCurveOut;


      	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
      	public Variable errorMessage;

      	public override void OnInitializeDefaultData()
      	{
      		RegisterOutputTrigger("Exit");
      	}

      	[EntryTrigger]
      	public void In()
      	{
      		// Same copy, modify and publish sequence as the extremumSlip setter, applied to
      		// extremumValue.
      		var obj = (WheelFrictionCurve)WheelFrictionCurveIn.Value;
      		obj.extremumValue = (float)extremumValueIn.Value;
      		WheelFrictionCurveOut.Value = obj;
                  ActivateTrigger();
                  ActivateCustomTriggers();
      	}
              public override bool GetUseCustomTriggers()
              {
                  return true;
              }
      }
}
