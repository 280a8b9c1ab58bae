/*
 * Wraps Unity's LayerMask for the logic graph, with blocks that read and write its integer value
 * and convert between layer indices and layer names. LayerMask is a struct, so the setter edits an
 * unboxed copy and publishes it through LayerMaskOut, leaving the value held in LayerMaskIn as it
 * was. The conversion blocks echo each input to a matching output. Every block fires the default
 * trigger and then the custom triggers.
 */
using System;
using UnityEngine;

// This namespace added for DLL compiler mode
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	#region Get

	/// <summary>
	/// Outputs the mask's int value, where bit n stands for layer n; a mask holding layers 0 and 3
	/// gives 1 + 8 = 9.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return value (Int32) property of LayerMask")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("value", "UnityEngine/LayerMask", ParentName = "LayerMask Get")]
	public class LayerMaskvalueGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LayerMaskIn; // Type: UnityEngine.LayerMask
		public Obvobex.Elrivik.Runtime.Variable valueOut; // Type: System.Int32

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			int executionResult;
			executionResult = ((UnityEngine.LayerMask)(LayerMaskIn.Value)).value;
			valueOut.Value = executionResult;
			ActivateTrigger();
			// Custom triggers fire after the default one; GetUseCustomTriggers below returns true
			// for this block.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion

	#region Set

	/// <summary>
	/// Builds a new LayerMask from LayerMaskIn with its value replaced by valueIn; the input itself
	/// is not modified.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets value (Int32) property of LayerMask")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("value", "UnityEngine/LayerMask", ParentName = "LayerMask Set")]
	public class LayerMaskvalueSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LayerMaskIn; // Type: UnityEngine.LayerMask
		public Obvobex.Elrivik.Runtime.Variable valueIn; // Type: System.Int32
		public Obvobex.Elrivik.Runtime.Variable LayerMaskOut; // Type: UnityEngine.LayerMask
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage; // Type: System.String

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			LayerMask clonedObjectValue;
			// Unboxing copies the struct, so the assignment below changes only this local.
			clonedObjectValue = (LayerMask)LayerMaskIn.Value;
			// valueIn must hold a boxed int; a null or a value of another type throws at this
			// unboxing cast.
			clonedObjectValue.value = (int)valueIn.Value;
			LayerMaskOut.Value = clonedObjectValue;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion

	#region Methods

	/// <summary>
	/// Turns the layer index in layerIn into Unity's name for that layer, writes it to result, and
	/// echoes the index to layerOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("LayerMask.LayerToName()\r\n\r\nInput parameters:\r\n - layer (Int32)\r\n\r\nOutput parameters:\r\n - layer (Int32)\r\n - result (String)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("LayerToName", "UnityEngine/LayerMask", ParentName = "LayerMask Do")]
	public class LayerMaskLayerToNameDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable layerIn; // Type: System.Int32
		public Obvobex.Elrivik.Runtime.Variable layerOut; // Type: System.Int32
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result; // Type: System.String

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			string executionResult;
			executionResult = LayerMask.LayerToName(((System.Int32)(layerIn.Value)));
			result.Value = executionResult;
			layerOut.Value = layerIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Reverse of LayerToName: turns layerNameIn into a layer index in result and echoes the name
	/// to layerNameOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("LayerMask.NameToLayer()\r\n\r\nInput parameters:\r\n - layerName (String)\r\n\r\nOutput parameters:\r\n - layerName (String)\r\n - result (Int32)\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("NameToLayer", "UnityEngine/LayerMask", ParentName = "LayerMask Do")]
	public class LayerMaskNameToLayerDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable layerNameIn; // Type: System.String
		public Obvobex.Elrivik.Runtime.Variable layerNameOut; // Type: System.String
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(int), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result; // Type: System.Int32

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			int executionResult;
			// A null layerNameIn passes the string cast as null and reaches NameToLayer unchanged.
			executionResult = LayerMask.NameToLayer(((System.String)(layerNameIn.Value)));
			result.Value = executionResult;
			layerNameOut.Value = layerNameIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion

}
