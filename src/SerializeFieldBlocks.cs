/*
 * Wraps UnityEngine.SerializeField, a System.Attribute subclass, as visual logic blocks. One block
 * reads its TypeId, two call the inherited IsDefaultAttribute and Match methods and branch on
 * their bool result, and one constructs a new instance. Each block reads its inputs from Variable
 * fields when its In() entry runs, writes its outputs, then fires a trigger. Only the TypeId
 * getter and the constructor route failures to an "Error" trigger; the two bool blocks register
 * "TRUE" and "FALSE" instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("TypeId", "UnityEngine/SerializeField", ParentName = "[Inherited] SerializeField Get")]
	[VisualLogicBlockDescriptionAttribute("Return TypeId (System.Object) proterty of SerializeField")]
	public class SerializeFieldTypeIdGet : LogicBlock
	{
		public Variable SerializeFieldIn;
		public Variable typeidOut;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var variable = SerializeFieldIn.Value as SerializeField;
			// Maps the null check to case 1. A missing input, or a value of another type that the
			// as-cast turns into null, sets errorMessage and fires "Error" without touching
			// typeidOut.
			switch (variable == null ? 1 : 0)
			{
				case 1:
					this.errorMessage.Value = "SerializeField is NULL";
					this.ActivateTrigger("Error");
					break;
				default:
					typeidOut.Value = variable.TypeId;
					ActivateTrigger();
					break;
			}
		}
	}

	[VisualLogicBlockDescriptionAttribute(@"SerializeField.IsDefaultAttribute()

Input parametres:
 - SerializeField Instance (SerializeField)

Output parametres:
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("IsDefaultAttribute", "UnityEngine/SerializeField", ParentName = "[Inherited] SerializeField Do")]
	public class SerializeFieldIsDefaultAttributeDo : LogicBlock
	{
		public Variable SerializeFieldIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[ParameterAttribute(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// There is no null check here: a null input throws at the IsDefaultAttribute call and
			// a non-SerializeField value throws at the cast, so neither trigger fires.
			var valueIn = (SerializeField) SerializeFieldIn.Value;
			result.Value = valueIn.IsDefaultAttribute();
			if ((bool) result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	[VisualLogicBlockDescriptionAttribute(@"SerializeField.Match()

Input parametres:
 - SerializeField Instance (SerializeField)
 - obj (Object)

Output parametres:
 - obj (System.Object)
 - result (Boolean)
")]
	[VisualLogicBlockAttribute("Match", "UnityEngine/SerializeField", ParentName = "[Inherited] SerializeField Do")]
	public class SerializeFieldMatchDo : LogicBlock
	{
		public Variable SerializeFieldIn;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable objIn;
		public Variable objOut;
		[ParameterAttribute(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			var valueIn = (SerializeField) SerializeFieldIn.Value;
			result.Value = valueIn.Match(objIn.Value);
			// objIn is passed through unchanged so later blocks can reuse the compared object. It
			// is written after Match, so if Match throws, objOut keeps its previous value.
			objOut.Value = objIn.Value;
			if ((bool) result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	[VisualLogicBlockAttribute("Instance", "UnityEngine/SerializeField", ParentName = "SerializeField Create")]
	[VisualLogicBlockDescriptionAttribute(@"SerializeField Constructor

Output parametres:
 - result (Instance of SerializeField)
 - errorMessage (String)
")]
	public class SerializeFieldConstructor : LogicBlock
	{
		public Variable result;
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			// Any exception inside the try is caught and rerouted to "Error" with a fixed message,
			// including one raised while ActivateTrigger() runs.
			try
			{
				result.Value = new SerializeField();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
