/*
 * Exposes members of a Unity Collision as visual logic blocks: eight property getters and one
 * GetEnumerator call. Each block reads the Collision from its own input variable. On success it
 * writes one value to its output and calls the unnamed ActivateTrigger overload. When the input is
 * empty or not a Collision, it writes a fixed message to the error output and fires Error. The
 * blocks share no state, and each registers its Exit and Error triggers in
 * OnInitializeDefaultData.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
// Collision.get_relativeVelocity
	[VisualLogicBlock("relativeVelocity", "UnityEngine/Collision", ParentName="Collision Get")]
	[VisualLogicBlockDescription("Return relativeVelocity (Vector3) property of Collision")]
	public class CollisionrelativeVelocityGet : Obvobex.Elrivik.Runtime.LogicBlock { 
		/// <summary>
		/// Any value that is not a Collision, null included, is treated as missing by the as-cast
		/// in In.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable CollisionIn;
		public Obvobex.Elrivik.Runtime.Variable relativevelocityOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
		/// <summary>
		/// Registers Exit and Error; In fires Error by name and otherwise calls the unnamed
		/// ActivateTrigger overload.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collision collision = CollisionIn.Value as Collision;
			// Only the Collision itself is checked, and the property read below runs only when it
			// is non-null.
			if (collision != null) 
			{
				// relativeVelocity is a Vector3 struct, so the output receives a boxed copy that
				// does not follow later changes to the collision.
				relativevelocityOut.Value = collision.relativeVelocity;
				ActivateTrigger();
			} 
			else 
			{
				// On failure the value output is left untouched, so it may still hold the result
				// of an earlier run.
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
			}
		}

	}
// Collision.get_rigidbody
	[VisualLogicBlock("rigidbody", "UnityEngine/Collision", ParentName="Collision Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Collision")]
	public class CollisionrigidbodyGet : Obvobex.Elrivik.Runtime.LogicBlock { 
		/// <summary>
		/// Each getter declares its own CollisionIn, so wiring one block does not feed the others.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable CollisionIn;
		[Parameter(VariableType.Output, typeof(Rigidbody), Name="rigidbody")]
		public Obvobex.Elrivik.Runtime.Variable rigidbodyOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collision collision = CollisionIn.Value as Collision;
			if (collision != null) 
			{
				// The null check covers only the Collision, so when the struck collider has no
				// Rigidbody this writes null to rigidbodyOut and still takes the success path.
				rigidbodyOut.Value = collision.rigidbody;
				ActivateTrigger();
			} 
			else 
			{
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
			}
		}

	}
// Collision.get_collider
	[VisualLogicBlock("collider", "UnityEngine/Collision", ParentName="Collision Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of Collision")]
	public class CollisioncolliderGet : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable CollisionIn;
		[Parameter(VariableType.Output, typeof(Collider), Name="collider")]
		public Obvobex.Elrivik.Runtime.Variable colliderOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collision collision = CollisionIn.Value as Collision;
			if (collision != null) 
			{
				// collider is read without further checks and sent out on the success path
				// whatever it holds.
				colliderOut.Value = collision.collider;
				ActivateTrigger();
			} 
			else 
			{
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
			}
		}

	}
// Collision.get_transform
	[VisualLogicBlock("transform", "UnityEngine/Collision", ParentName="Collision Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of Collision")]
	public class CollisiontransformGet : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable CollisionIn;
		[Parameter(VariableType.Output, typeof(Transform), Name="transform")]
		public Obvobex.Elrivik.Runtime.Variable transformOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collision collision = CollisionIn.Value as Collision;
			if (collision != null) 
			{
				// The Transform written here is a reference to a live scene object, not a
				// snapshot, so a position read from it later reflects any movement since the
				// collision.
				transformOut.Value = collision.transform;
				ActivateTrigger();
			} 
			else 
			{
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
			}
		}

	}
// Collision.get_gameObject
	[VisualLogicBlock("gameObject", "UnityEngine/Collision", ParentName="Collision Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Collision")]
	public class CollisiongameObjectGet : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable CollisionIn;
		[Parameter(VariableType.Output, typeof(GameObject), Name="gameObject")]
		public Obvobex.Elrivik.Runtime.Variable gameobjectOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collision collision = CollisionIn.Value as Collision;
			if (collision != null) 
			{
				// The output is a reference to the GameObject; if that object is destroyed before
				// a downstream block uses it, Unity's overloaded equality makes it compare equal
				// to null.
				gameobjectOut.Value = collision.gameObject;
				ActivateTrigger();
			} 
			else 
			{
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
			}
		}

	}
// Collision.get_contacts
	[VisualLogicBlock("contacts", "UnityEngine/Collision", ParentName="Collision Get")]
	[VisualLogicBlockDescription("Return contacts (ContactPoint[]) property of Collision")]
	public class CollisioncontactsGet : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable CollisionIn;
		public Obvobex.Elrivik.Runtime.Variable contactsOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collision collision = CollisionIn.Value as Collision;
			if (collision != null) 
			{
				// The whole ContactPoint array goes out as one object in contactsOut, and
				// downstream blocks must index or iterate it themselves.
				contactsOut.Value = collision.contacts;
				ActivateTrigger();
			} 
			else 
			{
				// The message text is the same across the getters, so the Error output alone does
				// not tell which block failed.
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
			}
		}

	}
// Collision.get_impactForceSum
	[VisualLogicBlock("impactForceSum", "UnityEngine/Collision", ParentName="Collision Get")]
	[VisualLogicBlockDescription("Return impactForceSum (Vector3) property of Collision")]
	public class CollisionimpactForceSumGet : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable CollisionIn;
		public Obvobex.Elrivik.Runtime.Variable impactforcesumOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collision collision = CollisionIn.Value as Collision;
			if (collision != null) 
			{
				// Stores the Vector3 as read at this moment, so a later call to In is needed to
				// see a newer sum.
				impactforcesumOut.Value = collision.impactForceSum;
				ActivateTrigger();
			} 
			else 
			{
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
			}
		}

	}
// Collision.get_frictionForceSum
	[VisualLogicBlock("frictionForceSum", "UnityEngine/Collision", ParentName="Collision Get")]
	[VisualLogicBlockDescription("Return frictionForceSum (Vector3) property of Collision")]
	public class CollisionfrictionForceSumGet : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable CollisionIn;
		public Obvobex.Elrivik.Runtime.Variable frictionforcesumOut;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			Collision collision = CollisionIn.Value as Collision;
			if (collision != null) 
			{
				// frictionForceSum is read and forwarded the same way as impactForceSum above,
				// with the same failure handling.
				frictionforcesumOut.Value = collision.frictionForceSum;
				ActivateTrigger();
			} 
			else 
			{
				errorMessage.Value = "Collision is NULL";
				ActivateTrigger("Error");
			}
		}

	}
// Collision.GetEnumerator
	[VisualLogicBlock("GetEnumerator", "UnityEngine/Collision", ParentName="Collision Do")]
	[VisualLogicBlockDescription(@"Collision.GetEnumerator()

Input parameters:
 - Collision Instance (Collision)

Output parameters:
 - result (IEnumerator)
")]
	public class CollisionGetEnumeratorDo : Obvobex.Elrivik.Runtime.LogicBlock { 
		public Obvobex.Elrivik.Runtime.Variable CollisionIn;
		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		public Obvobex.Elrivik.Runtime.Variable result; 
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Collision collision = CollisionIn.Value as Collision;
			// Returning early means GetEnumerator is never called on a null Collision and result
			// keeps its previous value.
			if (collision == null)
			{
				// This message says Collision Instance, unlike the getters' Collision is NULL, so
				// graph logic that matches on the text must handle both.
				errorMessage.Value = "Collision Instance is NULL";
				ActivateTrigger("Error");
				return;
}
			// The enumerator is stored unstarted, so whichever block reads result must call
			// MoveNext before Current is valid.
			result.Value = collision.GetEnumerator();
			ActivateTrigger();
		}
	
	}
}
