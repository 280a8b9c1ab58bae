// A plain stand-in for the Unity engine: only what the blocks call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Position, rotation and scale of a game object, kept local to its parent; the world values
    /// are worked out through the parents (world = parent's world transform applied to local).
    /// </summary>
    public class Transform : Component, IEnumerable
    {
        Vector3 localPositionValue = new Vector3(0f, 0f, 0f);
        Quaternion localRotationValue = Quaternion.identity;
        Vector3 localScaleValue = new Vector3(1f, 1f, 1f);
        internal Transform parentTransform;
        internal List<Transform> children = new List<Transform>();

        internal override void AfterCopy()
        {
            children = new List<Transform>();
        }


        // Hierarchy

        /// <summary>Setting the parent keeps the world position, rotation and scale.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (value == parentTransform)
                    return;
                if (value != null && value.IsChildOf(this))
                {
                    Debug.LogError("A transform can't be parented to itself or to one of its children.");
                    return;
                }
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                Vector3 worldScale = lossyScale;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                parentTransform?.children.Add(this);
                position = worldPosition;
                rotation = worldRotation;
                Vector3 parentScale = parentTransform != null ? parentTransform.lossyScale : new Vector3(1f, 1f, 1f);
                localScale = new Vector3(Divide(worldScale.x, parentScale.x), Divide(worldScale.y, parentScale.y), Divide(worldScale.z, parentScale.z));
            }
        }

        public Transform root
        {
            get { return parentTransform == null ? this : parentTransform.root; }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public int GetChildCount()
        {
            return children.Count;
        }

        public Transform GetChild(int index)
        {
            // In this stub, an index outside 0 to childCount - 1 throws
            // ArgumentOutOfRangeException from the list. Unity throws a UnityException that
            // reports the child as out of bounds.
            return children[index];
        }

        public IEnumerator GetEnumerator()
        {
            // The enumerator walks a copy of the child list taken at this call, so every child
            // present at the start is visited even if the loop reparents some of them. Unity's
            // enumerator reads the live children by index, so there a child moved away during the
            // loop makes the following child be skipped.
            return new List<Transform>(children).GetEnumerator();
        }

        /// <summary>Finds a child by name, or a descendant by a path of names ("a/b").</summary>
        public Transform Find(string name)
        {
            Transform current = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in current.children)
                {
                    if (child.name == part)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                    return null;
                current = next;
            }
            return current;
        }

        public Transform FindChild(string name)
        {
            return Find(name);
        }

        public void DetachChildren()
        {
            foreach (Transform child in new List<Transform>(children))
                child.parent = null;
        }

        /// <summary>True when the parent is this transform or one of its parents.</summary>
        public bool IsChildOf(Transform parent)
        {
            for (Transform t = this; t != null; t = t.parentTransform)
            {
                if (t == parent)
                    return true;
            }
            return false;
        }

        // Local values

        public Vector3 localPosition
        {
            get { return localPositionValue; }
            set { localPositionValue = value; }
        }

        public Quaternion localRotation
        {
            get { return localRotationValue; }
            set { localRotationValue = value; }
        }

        public Vector3 localScale
        {
            get { return localScaleValue; }
            set { localScaleValue = value; }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        // World values

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        /// <summary>The world scale, as the product of the local scales (rotation's skew left out).</summary>
        public Vector3 lossyScale
        {
            get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
        }

        public Vector3 forward
        {
            get { return rotation * new Vector3(0f, 0f, 1f); }
            set { rotation = Quaternion.LookRotation(value); }
        }

        public Vector3 right
        {
            get { return rotation * new Vector3(1f, 0f, 0f); }
            set { rotation = Quaternion.FromToRotation(new Vector3(1f, 0f, 0f), value); }
        }

        public Vector3 up
        {
            get { return rotation * new Vector3(0f, 1f, 0f); }
            set { rotation = Quaternion.FromToRotation(new Vector3(0f, 1f, 0f), value); }
        }

        public Matrix4x4 localToWorldMatrix
        {
            get
            {
                Matrix4x4 local = Matrix4x4.TRS(localPosition, localRotation, localScale);
                return parentTransform == null ? local : parentTransform.localToWorldMatrix * local;
            }
        }

        public Matrix4x4 worldToLocalMatrix
        {
            get { return Matrix4x4.Inverse(localToWorldMatrix); }
        }

        // Points and directions

        public Vector3 TransformPoint(Vector3 position)
        {
            Vector3 inParent = localPosition + localRotation * Vector3.Scale(localScale, position);
            return parentTransform == null ? inParent : parentTransform.TransformPoint(inParent);
        }

        public Vector3 TransformPoint(float x, float y, float z)
        {
            return TransformPoint(new Vector3(x, y, z));
        }

        public Vector3 InverseTransformPoint(Vector3 position)
        {
            Vector3 inParent = parentTransform == null ? position : parentTransform.InverseTransformPoint(position);
            Vector3 scaled = Quaternion.Inverse(localRotation) * (inParent - localPosition);
            return new Vector3(Divide(scaled.x, localScale.x), Divide(scaled.y, localScale.y), Divide(scaled.z, localScale.z));
        }

        public Vector3 InverseTransformPoint(float x, float y, float z)
        {
            return InverseTransformPoint(new Vector3(x, y, z));
        }

        public Vector3 TransformDirection(Vector3 direction)
        {
            return rotation * direction;
        }

        public Vector3 TransformDirection(float x, float y, float z)
        {
            return TransformDirection(new Vector3(x, y, z));
        }

        public Vector3 InverseTransformDirection(Vector3 direction)
        {
            return Quaternion.Inverse(rotation) * direction;
        }

        public Vector3 InverseTransformDirection(float x, float y, float z)
        {
            return InverseTransformDirection(new Vector3(x, y, z));
        }

        static float Divide(float value, float by)
        {
            return by == 0f ? 0f : value / by;
        }

        // Moving and turning

        public void Translate(Vector3 translation)
        {
            Translate(translation, Space.Self);
        }

        public void Translate(Vector3 translation, Space relativeTo)
        {
            position = position + (relativeTo == Space.World ? translation : TransformDirection(translation));
        }

        public void Translate(float x, float y, float z)
        {
            Translate(new Vector3(x, y, z), Space.Self);
        }

        public void Translate(float x, float y, float z, Space relativeTo)
        {
            Translate(new Vector3(x, y, z), relativeTo);
        }

        /// <summary>Moves along the axes of relativeTo; along the world axes when it is null.</summary>
        public void Translate(Vector3 translation, Transform relativeTo)
        {
            position = position + (relativeTo != null ? relativeTo.TransformDirection(translation) : translation);
        }

        public void Translate(float x, float y, float z, Transform relativeTo)
        {
            Translate(new Vector3(x, y, z), relativeTo);
        }

        public void Rotate(Vector3 eulerAngles)
        {
            Rotate(eulerAngles, Space.Self);
        }

        public void Rotate(Vector3 eulerAngles, Space relativeTo)
        {
            Turn(Quaternion.Euler(eulerAngles), relativeTo);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            Rotate(new Vector3(xAngle, yAngle, zAngle), Space.Self);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
        {
            Rotate(new Vector3(xAngle, yAngle, zAngle), relativeTo);
        }

        public void Rotate(Vector3 axis, float angle)
        {
            Rotate(axis, angle, Space.Self);
        }

        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            Turn(Quaternion.AngleAxis(angle, axis), relativeTo);
        }

        /// <summary>Self turns about the object's own axes (after its rotation), World about the world axes (before it).</summary>
        void Turn(Quaternion turn, Space relativeTo)
        {
            if (relativeTo == Space.Self)
                localRotation = localRotation * turn;
            else
                rotation = turn * rotation;
        }

        /// <summary>Turns the object's position and rotation about the world axis through point.</summary>
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion turn = Quaternion.AngleAxis(angle, axis);
            position = point + turn * (position - point);
            rotation = turn * rotation;
        }

        /// <summary>Turns the object in place about a world axis.</summary>
        public void RotateAround(Vector3 axis, float angle)
        {
            Turn(Quaternion.AngleAxis(angle, axis), Space.World);
        }

        /// <summary>Turns the object in place about one of its own axes.</summary>
        public void RotateAroundLocal(Vector3 axis, float angle)
        {
            Turn(Quaternion.AngleAxis(angle, axis), Space.Self);
        }

        public void LookAt(Transform target)
        {
            // In this stub, a null target throws NullReferenceException when its position is read.
            // Unity does nothing for a null or destroyed target.
            LookAt(target.position, new Vector3(0f, 1f, 0f));
        }

        public void LookAt(Transform target, Vector3 worldUp)
        {
            // As in the overload above, a null target throws here instead of being ignored as it
            // is in Unity.
            LookAt(target.position, worldUp);
        }

        public void LookAt(Vector3 worldPosition)
        {
            LookAt(worldPosition, new Vector3(0f, 1f, 0f));
        }

        /// <summary>Turns the forward axis toward the point, with the up axis toward worldUp; a point at the object's own position leaves it as it is.</summary>
        public void LookAt(Vector3 worldPosition, Vector3 worldUp)
        {
            Vector3 direction = worldPosition - position;
            if (direction != new Vector3(0f, 0f, 0f))
                rotation = Quaternion.LookRotation(direction, worldUp);
        }

        /// <summary>The transform can't be taken from its game object; destroy the game object instead.</summary>
        internal override void OnDestroy()
        {
            Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
        }
    }
}
