/*
 * Exposes an OffMeshLink's activated flag as a logic block output, or writes an error message and
 * fires Error when no link is available.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

[VisualLogicBlock("activated", "UnityEngine/OffMeshLink", ParentName="OffMeshLink Get")]
[VisualLogicBlockDescription(@"Return activated (Boolean) property of OffMeshLink")]
public class OffMeshLinkactivatedGet : LogicBlock
{
	public Variable OffMeshLinkIn;
	public Variable activatedOut;
	[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
	public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
	public void In()
	{
		const bool T = true;
		
		// The as cast yields null for a missing value or for a value of another type, so neither
		// case throws here.
		OffMeshLink OffMeshLinkvariable = this.OffMeshLinkIn.Value as OffMeshLink;
		
		// Because the comparison goes through the OffMeshLink type, Unity's object equality also
		// treats a destroyed link as null.
		bool NotNull = OffMeshLinkvariable != null;
		
		if (!NotNull)
		{
			this.errorMessage.Value = "OffMeshLink is NULL";
			base.ActivateTrigger("Error");
		}
		else if (NotNull == T)
		{
			this.activatedOut.Value = OffMeshLinkvariable.activated;
			base.ActivateTrigger();
		}

		return;
	}
}

}
