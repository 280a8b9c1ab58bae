/*
 * Compares the OffMeshLinkType values held in lhs and rhs, stores whether they are equal in result
 * and then leaves along one of two triggers chosen by that boolean. OnInitializeDefaultData
 * registers the TRUE and FALSE triggers and must run before In.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Compares the two OffMeshLinkType enumerations
    /// </summary>
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/OffMeshLinkType", ParentName="OffMeshLinkType Do")]
    [VisualLogicBlockDescriptionAttribute("Compares the two OffMeshLinkType enumerations")]
    public class OffMeshLinkTypeCompareDo : LogicBlock
    {
        public Variable lhs;
        
        public Variable rhs;
        
        [Parameter(VariableType.Out, typeof(bool), Name="result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTrigger()]
        public void In()
        {
            // Both inputs are unboxed to OffMeshLinkType before comparing, so LinkTypeManual
            // against LinkTypeManual stores true and LinkTypeManual against LinkTypeDropDown
            // stores false.
            this.result.Value = ((OffMeshLinkType)(lhs.Value) == (OffMeshLinkType)(rhs.Value));
            // The branch reads back the value just stored; when it is true, the method calls
            // ActivateTrigger with no name and returns, and any other value fires FALSE.
            if(((bool)(result.Value) == true))
            {
                this.ActivateTrigger();
                return;
            }
            this.ActivateTrigger("FALSE");
        }
    }
}
