/* THIS FILE WAS GENERATED. DO NOT EDIT */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks{
[Obsolete]
[VisualLogicBlockDescription("Return networkView (NetworkView) property of ParticleAnimator")]
[VisualLogicBlock("networkView","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
public class ParticleAnimatornetworkViewGet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(NetworkView), Name="networkView")]
	public Variable networkviewOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			networkviewOut.Value = ParticleAnimator_1.networkView;
			ActivateTrigger();
 
			return;
		}
	}
}

[Obsolete]
[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ParticleAnimator")]
[VisualLogicBlock("guiTexture","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
public class ParticleAnimatorguiTextureGet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(GUITexture), Name="guiTexture")]
	public Variable guitextureOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			guitextureOut.Value = ParticleAnimator_1.guiTexture;
			ActivateTrigger();
 
			return;
		}
	}
}

[Obsolete]
[VisualLogicBlockDescription("Return collider (Collider) property of ParticleAnimator")]
[VisualLogicBlock("collider","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
public class ParticleAnimatorcolliderGet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(Collider), Name="collider")]
	public Variable colliderOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			colliderOut.Value = ParticleAnimator_1.collider;
			ActivateTrigger();
 
			return;
		}
	}
}

[Obsolete]
[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ParticleAnimator")]
[VisualLogicBlock("hingeJoint","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
public class ParticleAnimatorhingeJointGet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(HingeJoint), Name="hingeJoint")]
	public Variable hingejointOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			hingejointOut.Value = ParticleAnimator_1.hingeJoint;
			ActivateTrigger();
 
			return;
		}
	}
}

[Obsolete]
[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ParticleAnimator")]
[VisualLogicBlock("particleEmitter","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
public class ParticleAnimatorparticleEmitterGet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(ParticleEmitter), Name="particleEmitter")]
	public Variable particleemitterOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			particleemitterOut.Value = ParticleAnimator_1.particleEmitter;
			ActivateTrigger();
 
			return;
		}
	}
}

[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ParticleAnimator")]
[VisualLogicBlock("particleSystem","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
public class ParticleAnimatorparticleSystemGet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(ParticleSystem), Name="particleSystem")]
	public Variable particlesystemOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			particlesystemOut.Value = ParticleAnimator_1.particleSystem;
			ActivateTrigger();
 
			return;
		}
	}
}

[VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleAnimator")]
[VisualLogicBlock("gameObject","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
[Obsolete]
public class ParticleAnimatorgameObjectGet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(GameObject), Name="gameObject")]
	public Variable gameobjectOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			gameobjectOut.Value = ParticleAnimator_1.gameObject;
			ActivateTrigger();
 
			return;
		}
	}
}

[VisualLogicBlock("tag","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
[Obsolete]
[VisualLogicBlockDescription("Return tag (String) property of ParticleAnimator")]
public class ParticleAnimatortagGet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(string), Name="tag")]
	public Variable tagOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			tagOut.Value = ParticleAnimator_1.tag;
			ActivateTrigger();
 
			return;
		}
	}
}

[Obsolete]
[VisualLogicBlockDescription("Sets tag (String) property of ParticleAnimator")]
[VisualLogicBlock("tag","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Set")]
public class ParticleAnimatortagSet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Incoming, typeof(string), Name="tag")]
	public Variable tagIn;

	public Variable ParticleAnimatorOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			ParticleAnimator_1.tag = (string)tagIn.Value;
			ParticleAnimatorOut.Value = ParticleAnimator_1;
			ActivateTrigger();
 
			return;
		}
	}
}

[VisualLogicBlock("name","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
[Obsolete]
[VisualLogicBlockDescription("Return name (String) property of ParticleAnimator")]
public class ParticleAnimatornameGet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(string), Name="name")]
	public Variable nameOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			nameOut.Value = ParticleAnimator_1.name;
			ActivateTrigger();
 
			return;
		}
	}
}

[Obsolete]
[VisualLogicBlockDescription("Sets name (String) property of ParticleAnimator")]
[VisualLogicBlock("name","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Set")]
public class ParticleAnimatornameSet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Incoming, typeof(string), Name="name")]
	public Variable nameIn;

	public Variable ParticleAnimatorOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			ParticleAnimator_1.name = (string)nameIn.Value;
			ParticleAnimatorOut.Value = ParticleAnimator_1;
			ActivateTrigger();
 
			return;
		}
	}
}

[Obsolete]
[VisualLogicBlock("hideFlags","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Get")]
[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleAnimator")]
public class ParticleAnimatorhideFlagsGet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(HideFlags), Name="hideFlags")]
	public Variable hideflagsOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			hideflagsOut.Value = ParticleAnimator_1.hideFlags;
			ActivateTrigger();
 
			return;
		}
	}
}

[VisualLogicBlock("hideFlags","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Set")]
[Obsolete]
[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ParticleAnimator")]
public class ParticleAnimatorhideFlagsSet:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Incoming, typeof(HideFlags), Name="hideFlags")]
	public Variable hideFlagsIn;

	public Variable ParticleAnimatorOut;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var conditional_2 = true;
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		var conditional_1 = ParticleAnimator_1 != null;
		if (!conditional_1)
		{
			errorMessage.Value = "ParticleAnimator is NULL";
			ActivateTrigger("Error");
			return;
		}
		if (conditional_1 == conditional_2)
		{
				
			ParticleAnimator_1.hideFlags = (HideFlags)hideFlagsIn.Value;
			ParticleAnimatorOut.Value = ParticleAnimator_1;
			ActivateTrigger();
 
			return;
		}
	}
}

[VisualLogicBlockDescription(@"ParticleAnimator.GetComponent()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
[VisualLogicBlock("GetComponent","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
[Obsolete]
public class ParticleAnimatorGetComponentDo:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Incoming, typeof(Type), Name="type")]
	public Variable typeIn;

	[Parameter(VariableType.Outgoing, typeof(Type), Name="type")]
	public Variable typeOut;

	[Parameter(VariableType.Outgoing, typeof(Component), Name="result")]
	public Variable result;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		if (ParticleAnimator_1 == null)
		{
			errorMessage.Value = "ParticleAnimator Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		result.Value = ParticleAnimator_1.GetComponent((Type)typeIn.Value);
		typeOut.Value = typeIn.Value;
		ActivateTrigger();
	}
}

[Obsolete]
[VisualLogicBlockDescription(@"ParticleAnimator.GetComponent()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
[VisualLogicBlock("GetComponent","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
public class ParticleAnimatorGetComponentDo1:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Incoming, typeof(string), Name="type")]
	public Variable typeIn;

	[Parameter(VariableType.Outgoing, typeof(string), Name="type")]
	public Variable typeOut;

	[Parameter(VariableType.Outgoing, typeof(Component), Name="result")]
	public Variable result;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		if (ParticleAnimator_1 == null)
		{
			errorMessage.Value = "ParticleAnimator Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		result.Value = ParticleAnimator_1.GetComponent((string)typeIn.Value);
		typeOut.Value = typeIn.Value;
		ActivateTrigger();
	}
}

[Obsolete]
[VisualLogicBlockDescription(@"ParticleAnimator.GetComponentInChildren()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
[VisualLogicBlock("GetComponentInChildren","UnityEngine/ParticleAnimator", ParentName="[Inherited] ParticleAnimator Do")]
public class ParticleAnimatorGetComponentInChildrenDo:LogicBlock {

	public Variable ParticleAnimatorIn;

	[Parameter(VariableType.Outgoing, typeof(string), Name="Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Incoming, typeof(Type), Name="t")]
	public Variable tIn;

	[Parameter(VariableType.Outgoing, typeof(Type), Name="t")]
	public Variable tOut;

	[Parameter(VariableType.Outgoing, typeof(Component), Name="result")]
	public Variable result;

	
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
	}
	
	[EntryTrigger]
	public void In()
	{
		var ParticleAnimator_1 = ParticleAnimatorIn.Value as ParticleAnimator;
		if (ParticleAnimator_1 == null)
		{
			errorMessage.Value = "ParticleAnimator Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		result.Value = ParticleAnimator_1.GetComponentInChildren((Type)tIn.Value);
		tOut.Value = tIn.Value;
		ActivateTrigger();
	}
}
}
