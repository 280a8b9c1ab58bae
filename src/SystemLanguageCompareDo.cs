/*
 * Compares two SystemLanguage values and stores the equality in result. A match calls the unnamed
 * ActivateTrigger; a mismatch fires "FALSE".
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks{
	[VisualLogicBlockDescription("Compares the two SystemLanguage enumerations")]
	[VisualLogicBlock("Compare",  "UnityEngine/[Enumerations]/SystemLanguage", ParentName = "SystemLanguage Do")]
	public class SystemLanguageCompareDo: LogicBlock{

        public Variable lhs;
		public Variable rhs;
		[Parameter(VariableType.Domain, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");			
		}
		
		[EntryTrigger]
		public void In(){
			// Both inputs are unboxed as SystemLanguage, so null or any other type throws before
			// result is set.
			result.Value = ((UnityEngine.SystemLanguage)lhs.Value == (UnityEngine.SystemLanguage)rhs.Value);
			if((bool)result.Value){
				ActivateTrigger();
			}else{
				ActivateTrigger("FALSE");
			}
		}
	}
}
