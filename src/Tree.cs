/*
 * Wraps single properties of a UnityEngine Tree as visual-logic blocks, with one class for each
 * property read and one for each property write. Each block takes its tree from TreeIn when the In
 * entry trigger runs and applies the same null check. On success a Get block copies one property
 * into its typed output variable. A Set block instead assigns an input value to the property and
 * passes the same tree on through TreeOut. Every block registers the Exit and Error output
 * triggers in OnInitializeDefaultData. In fires Error by name after writing errorMessage, or calls
 * the parameterless ActivateTrigger on success.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The display name and the "UnityEngine/Tree" path identify the block, and ParentName groups
    /// it with the other readers in this file. System.Obsolete makes the compiler warn at every
    /// place in code that references this class.
    /// </summary>
    [VisualLogicBlockDescription("Return animation (Animation) property of Tree")]
    [VisualLogicBlock("animation", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
	[System.Obsolete()]
    public class TreeanimationGet : LogicBlock
	{ 
		/// <summary>
		/// Holds the tree to read. It has no Parameter attribute, unlike the outputs below. Any
		/// value may sit here, but only an object that casts to Tree gets past the check in In.
		/// </summary>
		public Variable TreeIn;
        /// <summary>
        /// Receives exactly what the animation property returns. A null component still counts as
        /// success and goes out without the Error trigger.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Animation), Name="animation")]
        public Variable animationOut;
        /// <summary>
        /// Written only on the failure path. A successful run never clears it, so a message from an
        /// earlier failed run stays in place.
        /// </summary>
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Declares the two outgoing triggers this block can fire: "Exit", and "Error" for a
        /// missing tree.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Registered first, before "Error", in every block of this file.
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		/// <summary>
		/// Entry point called when the block is triggered. It does all of its work in one
		/// synchronous call.
		/// </summary>
		[EntryTrigger]
        public void In()
        {
            // bConstant is always true, so the else-if below compares the null-check result
            // against true.
            bool bConstant = true;
            // The as cast yields null both when TreeIn holds nothing and when it holds an object
            // of another type, so both cases end on the Error path.
            var _tree = TreeIn.Value as Tree;
            // Tree derives from UnityEngine.Object, so this comparison uses Unity's overloaded
            // equality. A tree that has been destroyed also compares equal to null here.
            bool bDifference = (_tree != null);
            // Example: an unset TreeIn gives _tree null, bDifference false, and this branch runs.
            if(bDifference == false)
            {
                // The message is the same fixed text whether the input was empty, of another type,
                // or destroyed.
                errorMessage.Value = "Tree is NULL";
                // The early return keeps the success trigger from also firing after Error.
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Reached whenever bDifference is true, because true == bConstant. The property is
                // read once and stored in the output variable before the success trigger fires, so
                // blocks downstream see the new value.
                animationOut.Value = _tree.animation;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Same pattern as the animation block, reading the constantForce property into an output
 	/// declared as ConstantForce.
 	/// </summary>
 	[VisualLogicBlock("constantForce", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
 	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Tree")]
	[System.Obsolete()]
 	public class TreeconstantForceGet : LogicBlock
	{ 
		/// <summary>
		/// Input tree for this block. Any value that does not cast to Tree takes the Error path.
		/// </summary>
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(ConstantForce), Name="constantForce")]
        public Variable constantforceOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the same two triggers as every other block here. The names passed to
        /// ActivateTrigger("Error") must match these strings.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            // The cast and the check below are repeated unchanged in each class, so each block
            // validates its own input on its own.
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                // Sets the error text before firing Error, so a handler attached to Error can
                // already read it.
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // A tree without that component still reaches this line. The output then holds
                // whatever the property returns, and the success trigger fires.
                constantforceOut.Value = _tree.constantForce;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the renderer property. The attributes differ from the class above only in their
 	/// order, which does not change the meaning.
 	/// </summary>
 	[VisualLogicBlockDescription("Return renderer (Renderer) property of Tree")]
 	[VisualLogicBlock("renderer", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
	[System.Obsolete()]
 	public class TreerendererGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(Renderer), Name="renderer")]
        public Variable rendererOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Trigger setup shared by all eighteen blocks in this file.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            // Example: if TreeIn holds a GameObject rather than a Tree, the cast gives null and
            // the block reports "Tree is NULL".
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Copies the renderer reference into the output. Nothing else on the tree changes.
                rendererOut.Value = _tree.renderer;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the audio property, exposed through an output typed AudioSource.
 	/// </summary>
 	[VisualLogicBlockDescription("Return audio (AudioSource) property of Tree")]
 	[VisualLogicBlock("audio", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
	[System.Obsolete()]
 	public class TreeaudioGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(AudioSource), Name="audio")]
        public Variable audioOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            // Only the exact Tree type or a subclass passes this cast.
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Stores the audio reference and then fires the parameterless trigger.
                audioOut.Value = _tree.audio;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the guiText property, with an output declared as GUIText.
 	/// </summary>
 	[VisualLogicBlockDescription("Return guiText (GUIText) property of Tree")]
 	[VisualLogicBlock("guiText", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
	[System.Obsolete()]
 	public class TreeguiTextGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(GUIText), Name="guiText")]
        public Variable guitextOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Passes on the property value as it is, with no check of the component itself.
                guitextOut.Value = _tree.guiText;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the networkView property, exposed as NetworkView.
 	/// </summary>
 	[VisualLogicBlock("networkView", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
 	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Tree")]
	[System.Obsolete()]
 	public class TreenetworkViewGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(NetworkView), Name="networkView")]
        public Variable networkviewOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // The tree was checked above. The value read here is not checked and may be null.
                networkviewOut.Value = _tree.networkView;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the guiTexture property, exposed as GUITexture.
 	/// </summary>
 	[VisualLogicBlock("guiTexture", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
 	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Tree")]
	[System.Obsolete()]
 	public class TreeguiTextureGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(GUITexture), Name="guiTexture")]
        public Variable guitextureOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Same success path as the other readers: assign the output, then call
                // ActivateTrigger().
                guitextureOut.Value = _tree.guiTexture;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the collider property, exposed as Collider.
 	/// </summary>
 	[VisualLogicBlock("collider", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
 	[VisualLogicBlockDescription("Return collider (Collider) property of Tree")]
	[System.Obsolete()]
 	public class TreecolliderGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(Collider), Name="collider")]
        public Variable colliderOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Publishes the collider reference exactly as the property returns it.
                colliderOut.Value = _tree.collider;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the hingeJoint property, exposed as HingeJoint.
 	/// </summary>
 	[VisualLogicBlock("hingeJoint", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
 	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Tree")]
	[System.Obsolete()]
 	public class TreehingeJointGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(HingeJoint), Name="hingeJoint")]
        public Variable hingejointOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Writes the joint reference to the output before the trigger fires.
                hingejointOut.Value = _tree.hingeJoint;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the particleEmitter property, exposed as ParticleEmitter.
 	/// </summary>
 	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Tree")]
 	[VisualLogicBlock("particleEmitter", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
	[System.Obsolete()]
 	public class TreeparticleEmitterGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(ParticleEmitter), Name="particleEmitter")]
        public Variable particleemitterOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Copies the property value into the output variable.
                particleemitterOut.Value = _tree.particleEmitter;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// The only block in this file without System.Obsolete, so referencing it in code raises no
 	/// obsolete warning. Otherwise it follows the same reader pattern.
 	/// </summary>
 	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Tree")]
 	[VisualLogicBlock("particleSystem", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
 	public class TreeparticleSystemGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(ParticleSystem), Name="particleSystem")]
        public Variable particlesystemOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Stores the particleSystem property value, then fires the parameterless trigger.
                particlesystemOut.Value = _tree.particleSystem;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the gameObject property, exposed as GameObject.
 	/// </summary>
 	[VisualLogicBlock("gameObject", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
 	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Tree")]
	[System.Obsolete()]
 	public class TreegameObjectGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(GameObject), Name="gameObject")]
        public Variable gameobjectOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Outputs the object the tree component is attached to.
                gameobjectOut.Value = _tree.gameObject;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the tag string. The description writes the type as String, and the Parameter
 	/// attribute uses typeof(string).
 	/// </summary>
 	[VisualLogicBlockDescription("Return tag (String) property of Tree")]
 	[VisualLogicBlock("tag", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
	[System.Obsolete()]
 	public class TreetagGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(string), Name="tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Strings are immutable, so later changes to the tree's tag do not alter the value
                // already placed in tagOut.
                tagOut.Value = _tree.tag;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// First writer block. It shares the name "tag" with the reader above and is told apart by the
 	/// "[Inherited] Tree Set" parent.
 	/// </summary>
 	[VisualLogicBlock("tag", "UnityEngine/Tree", ParentName="[Inherited] Tree Set")]
 	[VisualLogicBlockDescription("Sets tag (String) property of Tree")]
	[System.Obsolete()]
 	public class TreetagSet : LogicBlock
	{ 
		/// <summary>
		/// Tree whose tag will be changed. It is checked the same way as in the readers.
		/// </summary>
		public Variable TreeIn;
        /// <summary>
        /// Supplies the new tag. Its value is cast to string when In runs.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name="tag")]
		public Variable tagIn;

        /// <summary>
        /// Receives the same tree instance after the write, so several setters can be chained. It
        /// has no Parameter attribute.
        /// </summary>
        public Variable TreeOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            // The check runs before tagIn is read, so an empty tree input never touches tagIn.
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // The explicit cast throws InvalidCastException if tagIn holds a non-string. A
                // null value casts to a null string reference and is passed to the setter.
                _tree.tag = (string) tagIn.Value;
                // Forwards the instance that was just changed. No copy is made.
                TreeOut.Value = _tree;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Reader for the name string.
 	/// </summary>
 	[VisualLogicBlockDescription("Return name (String) property of Tree")]
 	[VisualLogicBlock("name", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
	[System.Obsolete()]
 	public class TreenameGet : LogicBlock
	{ 
		public Variable TreeIn;
        [Parameter(VariableType.Out, typeof(string), Name="name")]
        public Variable nameOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Reads the name once, so the output holds the name as it was at this call.
                nameOut.Value = _tree.name;
                ActivateTrigger();
            }
        }

    }

 	/// <summary>
 	/// Writer for name, grouped under the Set parent.
 	/// </summary>
 	[VisualLogicBlock("name", "UnityEngine/Tree", ParentName="[Inherited] Tree Set")]
 	[VisualLogicBlockDescription("Sets name (String) property of Tree")]
	[System.Obsolete()]
 	public class TreenameSet : LogicBlock
	{ 
		public Variable TreeIn;
        /// <summary>
        /// New name value, cast to string inside In.
        /// </summary>
        [Parameter(VariableType.In, typeof(string), Name="name")]
		public Variable nameIn;

        /// <summary>
        /// Output that hands the renamed tree to the next block.
        /// </summary>
        public Variable TreeOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // A value that is not a string throws InvalidCastException here. In that case
                // neither TreeOut nor any trigger is updated.
                _tree.name = (string) nameIn.Value;
                // Set only after the name has been assigned, so readers of TreeOut see the tree
                // after the change.
                TreeOut.Value = _tree;
                ActivateTrigger();
            }
        }

    }


	/// <summary>
	/// Reader for hideFlags. It outputs the HideFlags enum value itself rather than a reference.
	/// </summary>
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Tree")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Tree", ParentName="[Inherited] Tree Get")]
	[System.Obsolete()]
	public class TreehideFlagsGet : LogicBlock
	{ 
		public Variable TreeIn;
		/// <summary>
		/// Typed as HideFlags, so the output holds a boxed enum value.
		/// </summary>
		[Parameter(VariableType.Out, typeof(HideFlags), Name="hideFlags")]
        public Variable hideflagsOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
				// HideFlags is a value type, so the output gets a snapshot that later flag changes
				// on the tree do not affect.
				hideflagsOut.Value = _tree.hideFlags;
                ActivateTrigger();
            }
        }

    }

	/// <summary>
	/// Writer for hideFlags, the last Set block in this file.
	/// </summary>
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Tree")]
	[VisualLogicBlock("hideFlags", "UnityEngine/Tree", ParentName="[Inherited] Tree Set")]
	[System.Obsolete()]
	public class TreehideFlagsSet : LogicBlock
	{ 
		public Variable TreeIn;
        /// <summary>
        /// Must hold a boxed HideFlags when In runs, or the unboxing cast fails.
        /// </summary>
        [Parameter(VariableType.In, typeof(HideFlags), Name="hideFlags")]
		public Variable hideFlagsIn;

        /// <summary>
        /// Returns the same tree after its flags change.
        /// </summary>
        public Variable TreeOut;
        [Parameter(VariableType.Out, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

		[EntryTrigger]
        public void In()
        {
            bool bConstant = true;
            // As in every block here, a missing or destroyed tree stops the block before the input
            // value is read.
            var _tree = TreeIn.Value as Tree;
            bool bDifference = (_tree != null);
            if(bDifference == false)
            {
                errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if(bDifference == bConstant)
            {
                // Unboxing a null value to HideFlags throws NullReferenceException, and a boxed
                // value of an unrelated type throws InvalidCastException. In both cases the flags
                // stay unchanged and no trigger fires.
                _tree.hideFlags = (HideFlags) hideFlagsIn.Value;
                // Passes the changed instance on so a following block can keep working with this
                // tree.
                TreeOut.Value = _tree;
                ActivateTrigger();
            }
        }

    }




}
