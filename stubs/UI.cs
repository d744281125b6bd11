// Stand-in for the Unity engine's UI module (UnityEngine.UI): the widgets' state, with no drawing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct UIVertex
	{
		public Vector3 position;
		public Color32 color;
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		float fill = 1;

		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
		public float fillAmount { get => fill; set => fill = Mathf.Clamp(value, 0, 1); }
	}

	public class Text : Behaviour
	{
		public string text;
	}

	public class Slider : Behaviour
	{
		float current;

		public float value { get => current; set => current = Mathf.Clamp(value, 0, 1); }
	}

	public class Toggle : Behaviour
	{
		public bool isOn;
	}

	public class Button : Behaviour { }

	public class Shadow : Behaviour
	{
		public bool useGraphicAlpha = true;

		public bool IsActive() => enabled && gameObject.activeInHierarchy;

		/// <summary>
		/// Empty here; in Unity UI the base ModifyMesh(Mesh) wraps the mesh in a VertexHelper,
		/// calls ModifyMesh(VertexHelper) and fills the mesh back.
		/// </summary>
		public virtual void ModifyMesh(Mesh mesh) { }

		/// <summary>What a canvas rebuild calls; the engine's shadow drawing is not stood in.</summary>
		public virtual void ModifyMesh(VertexHelper vh) { }
	}

	public class VertexHelper : IDisposable
	{
		List<UIVertex> vertices;

		public VertexHelper(Mesh m)
		{
			vertices = m.vertices.Select((v, i) => new UIVertex { position = v, color = m.colors32[i] }).ToList();
		}

		public void GetUIVertexStream(List<UIVertex> stream)
		{
			stream.Clear();
			stream.AddRange(vertices);
		}

		public void AddUIVertexTriangleStream(List<UIVertex> stream) => vertices = new List<UIVertex>(stream);

		public void FillMesh(Mesh mesh)
		{
			mesh.vertices = vertices.Select(v => v.position).ToArray();
			mesh.colors32 = vertices.Select(v => v.color).ToArray();
		}

		public void Dispose() { }
	}
}
