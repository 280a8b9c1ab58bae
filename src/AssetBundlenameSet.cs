/*
 * Sets the name property of an AssetBundle input and forwards the same bundle through
 * AssetBundleOut. The block is marked obsolete. An unusable bundle goes to "Error" with a message.
 * Otherwise the name is assigned, the bundle is passed out, and the default trigger fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets name (String) property of AssetBundle
    /// </summary>
	[VisualLogicBlock("name","UnityEngine/AssetBundle",ParentName="[Inherited] AssetBundle Set")]
	[VisualLogicBlockDescription ("Sets name (String) property of AssetBundle")]
	[System.Obsolete]
    public class AssetBundlenameSet : LogicBlock
    {
        public Variable AssetBundleIn;
		[Parameter(VariableType.In, typeof(string), Name="name")]
        public Variable nameIn;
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
				// Null, wrongly typed, and destroyed bundles all compare equal to null after this
				// cast.
				var i0 = AssetBundleIn.Value as UnityEngine.AssetBundle;
				if (i0 == null) {
					errorMessage.Value = "AssetBundle is NULL";
					base.ActivateTrigger ("Error");
				}
				else if(true)
				{
					((Object)i0).name = (string)nameIn.Value;
					// The name cast is a reference cast, so a null name input is assigned as is,
					// while a non-string value throws before this point. The bundle is passed on
					// only after the rename.
					AssetBundleOut.Value = i0;
					base.ActivateTrigger();				
				}
			}
        }
    }
}
