/*
 * Sets the hideFlags property of an AssetBundle input and passes the same bundle on through
 * AssetBundleOut. The block is marked obsolete. A null, wrongly typed, or destroyed bundle goes to
 * "Error" with a message. Otherwise the flags are applied, the bundle is passed out, and the
 * default trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets hideFlags (HideFlags) property of AssetBundle
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/AssetBundle", ParentName = "[Inherited] AssetBundle Set")]
	[VisualLogicBlockDescription ("Sets hideFlags (HideFlags) property of AssetBundle")]
    public class AssetBundlehideFlagsSet : LogicBlock
    {
        public Variable AssetBundleIn;
		[Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
        public Variable hideFlagsIn;
        public Variable AssetBundleOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
       
		public override void OnInitializeDefaultData ()
        {
            base.RegisterOutputTrigger("Exit");
		    base.RegisterOutputTrigger ("Error");
        }
		
		[EntryTrigger]
        public void In()
        {
            if(true)
			{
				// Only the bundle goes through a safe as cast. The flags value is unboxed
				// directly, so an empty or non-HideFlags input throws instead of reaching Error.
				var i0 = AssetBundleIn.Value as UnityEngine.AssetBundle;
				if (i0 == null) {
					errorMessage.Value = "AssetBundle is NULL";
					base.ActivateTrigger ("Error");
				}
				else if(true)
				{
					((Object)i0).hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
					// The bundle is passed out after the flags are set, so downstream blocks
					// receive the changed object.
					AssetBundleOut.Value = i0;
					base.ActivateTrigger();				
				}
			}
        }
    }
}
