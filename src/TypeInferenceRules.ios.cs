/*
 * Compares two TypeInferenceRules values for equality and stores the Boolean in result. Control
 * goes to FALSE when the values differ, or to the parameterless default trigger when they match.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name="Compare", Path="UnityEngine/[Enumerations]/TypeInferenceRules", ParentName="TypeInferenceRules Do")]
	[VisualLogicBlockDescription("Compares the two TypeInferenceRules enumerations")]
	public class TypeInferenceRulesCompareDo : LogicBlock
    {
		public Variable lhs;
        public Variable rhs;
		
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "TRUE");
			base.RegisterOutputTrigger( "FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both sides are unboxed, so a null input throws before any trigger fires.
			result.Value = (UnityEngineInternal.TypeInferenceRules)lhs.Value == (UnityEngineInternal.TypeInferenceRules)rhs.Value;

			if ((bool)result.Value)
			{
				base.ActivateTrigger();
			}
			else
			{
				base.ActivateTrigger("FALSE");
			}
		}
	}
}
