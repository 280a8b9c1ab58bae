/*
 * Wraps UnityEngine.GUILayoutUtility calls as visual logic blocks. One block opens a named layout
 * group around whatever its triggers run. The others are GetRect variants, each forwarding its
 * input variables to one GetRect overload. Each In method reads its input Variables, casts them to
 * the overload's parameter types and calls Unity. It then stores any returned Rect in result and
 * copies each input into its matching output Variable before activating triggers. The blocks share
 * no state, and Unity expects these layout calls during its immediate-mode GUI pass.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// GUILayoutUtility.BeginGroup()
	/// 
	/// Input parameters:
	///  - GroupName (String)
	/// 
	/// Output parameters:
	///  - GroupName (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayoutUtility.BeginGroup()\r\n\r\nInput parameters:\r\n - GroupName (String)\r\n\r\nOutput parameters:\r\n - GroupName (String)\r\n")]
	[VisualLogicBlock("BeginGroup", "UnityEngine/GUILayoutUtility", ParentName="GUILayoutUtility Do")]
	public class GUILayoutUtilityBeginGroupDo: LogicBlock
	{
		/// <summary>
		/// The name passed to both BeginGroup and EndGroup. It is cast to string, so a null Value
		/// passes null, while a non-string Value throws InvalidCastException before the group
		/// opens.
		/// </summary>
		public Variable GroupNameIn;
		/// <summary>
		/// Written only after BeginGroup returns, so it keeps its earlier value if BeginGroup
		/// throws.
		/// </summary>
		public Variable GroupNameOut;

		public override void OnInitializeDefaultData()
		{
			// Only Exit is registered here. In activates triggers without naming one, and then
			// also calls ActivateCustomTriggers, matching GetUseCustomTriggers returning true.
			RegisterOutputTrigger("Exit");
		}

		

		/// <summary>
		/// Opens the group, activates the triggers, then closes the group, with all of it bracketed
		/// by StackOff and StackOn. BeginGroup and EndGroup form a pair, so a step inserted between
		/// them that returns early would leave the group unclosed.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// StackOff comes first and StackOn last, so both GUI calls and both trigger
			// activations happen between the two.
			StackOff();
			GUILayoutUtility.BeginGroup((string)GroupNameIn.Value);

			GroupNameOut.Value = (string)GroupNameIn.Value;


			// The triggers fire while the group is still open. Any GUILayout calls made by blocks
			// they run before returning are therefore laid out inside it, and moving EndGroup
			// above these lines would place that content outside the group.
			ActivateTrigger();
			ActivateCustomTriggers();
			// The name is read from GroupNameIn again here, after the triggers ran, rather than
			// from a saved copy. It matches the name given to BeginGroup only while that Variable
			// is left unchanged.
			GUILayoutUtility.EndGroup((string)GroupNameIn.Value);
			StackOn();
		}

		/// <summary>
		/// Every block in this file that calls ActivateCustomTriggers returns true here.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - content (GUIContent)
	///  - style (GUIStyle)
	/// 
	/// Output parameters:
	///  - content (GUIContent)
	///  - style (GUIStyle)
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription("GUILayoutUtility.GetRect()\r\n\r\nInput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - result (Rect)\r\n")]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName="GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo: LogicBlock
	{
		/// <summary>
		/// Passed to GetRect as it is. A Value of another type fails the cast with
		/// InvalidCastException, while a null Value is cast to null and handed to Unity.
		/// </summary>
		[Parameter(VariableType.Input, typeof(GUIContent), Name="content")]
		public Variable contentIn;
		/// <summary>
		/// Local rather than Input: In writes contentIn's value here after GetRect returns.
		/// </summary>
		[Parameter(VariableType.Local, typeof(GUIContent), Name="content")]
		public Variable contentOut;

		[Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
		public Variable styleIn;
		[Parameter(VariableType.Local, typeof(GUIStyle), Name="style")]
		public Variable styleOut;

		/// <summary>
		/// Holds the Rect that GetRect returned, boxed in the Variable. Unlike the inputs and
		/// outputs, it carries no Parameter attribute.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		

		/// <summary>
		/// Calls GetRect first and copies the inputs second. If GetRect or a cast throws, neither
		/// result nor any output is written and no trigger fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{

			result.Value = GUILayoutUtility.GetRect((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value);

			// The outputs receive the same references as the inputs. GUIContent and GUIStyle are
			// classes, so later changes to the object are visible through both Variables.
			contentOut.Value = (GUIContent)contentIn.Value;
			styleOut.Value = (GUIStyle)styleIn.Value;


			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - content (GUIContent)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - content (GUIContent)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription("GUILayoutUtility.GetRect()\r\n\r\nInput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Rect)\r\n")]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName="GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo1: LogicBlock
	{
		[Parameter(VariableType.Input, typeof(GUIContent), Name="content")]
		public Variable contentIn;
		[Parameter(VariableType.Local, typeof(GUIContent), Name="content")]
		public Variable contentOut;

		[Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
		public Variable styleIn;
		[Parameter(VariableType.Local, typeof(GUIStyle), Name="style")]
		public Variable styleOut;

		/// <summary>
		/// Cast directly to GUILayoutOption[] and passed to GetRect's params parameter unchanged. A
		/// null Value therefore reaches Unity as a null array rather than an empty one.
		/// </summary>
		[Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Local, typeof(GUILayoutOption[]), Name="options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		

		[EntryTrigger]
		public void In()
		{

			// Resolves to the GetRect(GUIContent, GUIStyle, params GUILayoutOption[]) overload
			// because the third argument is already typed as an array.
			result.Value = GUILayoutUtility.GetRect((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);

			contentOut.Value = (GUIContent)contentIn.Value;
			styleOut.Value = (GUIStyle)styleIn.Value;
			// optionsOut gets the same array reference, so element changes made through one
			// Variable show through the other.
			optionsOut.Value = (GUILayoutOption[])optionsIn.Value;


			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - width (Single)
	///  - height (Single)
	/// 
	/// Output parameters:
	///  - width (Single)
	///  - height (Single)
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription("GUILayoutUtility.GetRect()\r\n\r\nInput parameters:\r\n - width (Single)\r\n - height (Single)\r\n\r\nOutput parameters:\r\n - width (Single)\r\n - height (Single)\r\n - result (Rect)\r\n")]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName="GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo2: LogicBlock
	{
		/// <summary>
		/// Unboxed with (float), which needs the Value to be a boxed float exactly. A boxed int 100
		/// or double 100.0 throws InvalidCastException, and a null Value throws
		/// NullReferenceException.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name="width")]
		public Variable widthIn;
		[Parameter(VariableType.Local, typeof(float), Name="width")]
		public Variable widthOut;

		[Parameter(VariableType.Input, typeof(float), Name="height")]
		public Variable heightIn;
		[Parameter(VariableType.Local, typeof(float), Name="height")]
		public Variable heightOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		

		[EntryTrigger]
		public void In()
		{

			// Asks for a fixed-size area. For example, width 100 and height 20 request a 100 by 20
			// content area, and result receives the Rect the layout gives back for it.
			result.Value = GUILayoutUtility.GetRect((float)widthIn.Value, (float)heightIn.Value);

			// The float is unboxed and boxed again, so widthOut holds an equal value in a new box
			// rather than the input's object.
			widthOut.Value = (float)widthIn.Value;
			heightOut.Value = (float)heightIn.Value;


			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - width (Single)
	///  - height (Single)
	///  - style (GUIStyle)
	/// 
	/// Output parameters:
	///  - width (Single)
	///  - height (Single)
	///  - style (GUIStyle)
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription("GUILayoutUtility.GetRect()\r\n\r\nInput parameters:\r\n - width (Single)\r\n - height (Single)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - width (Single)\r\n - height (Single)\r\n - style (GUIStyle)\r\n - result (Rect)\r\n")]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName="GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo3: LogicBlock
	{
		[Parameter(VariableType.Input, typeof(float), Name="width")]
		public Variable widthIn;
		[Parameter(VariableType.Local, typeof(float), Name="width")]
		public Variable widthOut;

		[Parameter(VariableType.Input, typeof(float), Name="height")]
		public Variable heightIn;
		[Parameter(VariableType.Local, typeof(float), Name="height")]
		public Variable heightOut;

		/// <summary>
		/// The style is cast like the other class inputs: null passes through, while another type
		/// throws before GetRect runs.
		/// </summary>
		[Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
		public Variable styleIn;
		[Parameter(VariableType.Local, typeof(GUIStyle), Name="style")]
		public Variable styleOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		

		[EntryTrigger]
		public void In()
		{

			// Arguments are evaluated left to right, so a bad width Value throws before height or
			// style is read and before any layout space is requested.
			result.Value = GUILayoutUtility.GetRect((float)widthIn.Value, (float)heightIn.Value, (GUIStyle)styleIn.Value);

			widthOut.Value = (float)widthIn.Value;
			heightOut.Value = (float)heightIn.Value;
			styleOut.Value = (GUIStyle)styleIn.Value;


			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - width (Single)
	///  - height (Single)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - width (Single)
	///  - height (Single)
	///  - options (GUILayoutOption[])
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription("GUILayoutUtility.GetRect()\r\n\r\nInput parameters:\r\n - width (Single)\r\n - height (Single)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - width (Single)\r\n - height (Single)\r\n - options (GUILayoutOption[])\r\n - result (Rect)\r\n")]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName="GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo4: LogicBlock
	{
		[Parameter(VariableType.Input, typeof(float), Name="width")]
		public Variable widthIn;
		[Parameter(VariableType.Local, typeof(float), Name="width")]
		public Variable widthOut;

		[Parameter(VariableType.Input, typeof(float), Name="height")]
		public Variable heightIn;
		[Parameter(VariableType.Local, typeof(float), Name="height")]
		public Variable heightOut;

		[Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Local, typeof(GUILayoutOption[]), Name="options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		

		[EntryTrigger]
		public void In()
		{

			// Resolves to GetRect(float, float, params GUILayoutOption[]). The options array is
			// passed along with the fixed width and height.
			result.Value = GUILayoutUtility.GetRect((float)widthIn.Value, (float)heightIn.Value, (GUILayoutOption[])optionsIn.Value);

			widthOut.Value = (float)widthIn.Value;
			heightOut.Value = (float)heightIn.Value;
			optionsOut.Value = (GUILayoutOption[])optionsIn.Value;


			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - width (Single)
	///  - height (Single)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - width (Single)
	///  - height (Single)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription("GUILayoutUtility.GetRect()\r\n\r\nInput parameters:\r\n - width (Single)\r\n - height (Single)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - width (Single)\r\n - height (Single)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Rect)\r\n")]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName="GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo5: LogicBlock
	{
		[Parameter(VariableType.Input, typeof(float), Name="width")]
		public Variable widthIn;
		[Parameter(VariableType.Local, typeof(float), Name="width")]
		public Variable widthOut;

		[Parameter(VariableType.Input, typeof(float), Name="height")]
		public Variable heightIn;
		[Parameter(VariableType.Local, typeof(float), Name="height")]
		public Variable heightOut;

		[Parameter(VariableType.Input, typeof(GUIStyle), Name="style")]
		public Variable styleIn;
		[Parameter(VariableType.Local, typeof(GUIStyle), Name="style")]
		public Variable styleOut;

		[Parameter(VariableType.Input, typeof(GUILayoutOption[]), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Local, typeof(GUILayoutOption[]), Name="options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		

		[EntryTrigger]
		public void In()
		{

			// Every cast is evaluated before Unity is called, so a single failing cast means
			// GetRect never runs for this call.
			result.Value = GUILayoutUtility.GetRect((float)widthIn.Value, (float)heightIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);

			widthOut.Value = (float)widthIn.Value;
			heightOut.Value = (float)heightIn.Value;
			styleOut.Value = (GUIStyle)styleIn.Value;
			optionsOut.Value = (GUILayoutOption[])optionsIn.Value;


			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayoutUtility.GetRect()
	/// 
	/// Input parameters:
	///  - minWidth (Single)
	///  - maxWidth (Single)
	///  - minHeight (Single)
	///  - maxHeight (Single)
	/// 
	/// Output parameters:
	///  - minWidth (Single)
	///  - maxWidth (Single)
	///  - minHeight (Single)
	///  - maxHeight (Single)
	///  - result (Rect)
	/// </summary>
	[VisualLogicBlockDescription("GUILayoutUtility.GetRect()\r\n\r\nInput parameters:\r\n - minWidth (Single)\r\n - maxWidth (Single)\r\n - minHeight (Single)\r\n - maxHeight (Single)\r\n\r\nOutput parameters:\r\n - minWidth (Single)\r\n - maxWidth (Single)\r\n - minHeight (Single)\r\n - maxHeight (Single)\r\n - result (Rect)\r\n")]
	[VisualLogicBlock("GetRect", "UnityEngine/GUILayoutUtility", ParentName="GUILayoutUtility Do")]
	public class GUILayoutUtilityGetRectDo6: LogicBlock
	{
		[Parameter(VariableType.Input, typeof(float), Name="minWidth")]
		public Variable minWidthIn;
		[Parameter(VariableType.Local, typeof(float), Name="minWidth")]
		public Variable minWidthOut;

		[Parameter(VariableType.Input, typeof(float), Name="maxWidth")]
		public Variable maxWidthIn;
		[Parameter(VariableType.Local, typeof(float), Name="maxWidth")]
		public Variable maxWidthOut;

		[Parameter(VariableType.Input, typeof(float), Name="minHeight")]
		public Variable minHeightIn;
		[Parameter(VariableType.Local, typeof(float), Name="minHeight")]
		public Variable minHeightOut;

		[Parameter(VariableType.Input, typeof(float), Name="maxHeight")]
		public Variable maxHeightIn;
		[Parameter(VariableType.Local, typeof(float), Name="maxHeight")]
		public Variable maxHeightOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		

		[EntryTrigger]
		public void In()
		{

			// The argument order is minWidth, maxWidth, minHeight, maxHeight, not width and height
			// pairs. For example, 50, 200, 20, 40 asks for a width between 50 and 200 and a height
			// between 20 and 40.
			result.Value = GUILayoutUtility.GetRect((float)minWidthIn.Value, (float)maxWidthIn.Value, (float)minHeightIn.Value, (float)maxHeightIn.Value);

			// The four outputs are written in the same order as the inputs were passed, each only
			// after GetRect returned.
			minWidthOut.Value = (float)minWidthIn.Value;
			maxWidthOut.Value = (float)maxWidthIn.Value;
			minHeightOut.Value = (float)minHeightIn.Value;
			maxHeightOut.Value = (float)maxHeightIn.Value;


			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

}
