/*
 * Renders many textured quads as one dynamic mesh whose buffer grows and shrinks in fixed steps.
 * Quads live in the public master arrays (MX*), sized for the largest capacity. EndDrawing picks
 * the smallest step that fits the used quad count, collapses the unused tail and copies into the
 * active arrays (AX*), reallocating them and their triangle indices only when the step changes.
 * DrawFinal then uploads the active arrays, resending triangles only after a reallocation.
 * InitRenderLayer must run first.
 */
using System;
using UnityEngine;

// RENDER LAYER
public class UnityRenderLayer : MonoBehaviour {
  public Material material;

  protected MeshFilter meshFilter;
  protected MeshRenderer meshRenderer;
  public Mesh mesh;

  public Vector3[] b_vertices;
  public Vector2[] b_UVs;
  public Color[] b_colors;
  public int[] b_triIndices;

  /// <summary>
  /// Capacity is 256 quads plus up to X_STEPS-1 steps of X_QUADS_STEP.
  /// </summary>
  public int X_QUADS_MIN = 256;           // MIN NUM OF QUADS
  public int X_QUADS_STEP = 128;          // SIZE OF STEP PER PHASE
  public int X_STEPS = 10;
  public int numTotalQuads;               // TOTAL QUADS IN CURRENT PHASE
  public int quadIndex;
  public int prevXSteps;                  // PREV NUMBER OF STEPS
  public bool meshReset;                  // NEEDS MESH RESET

  private int[] XnumQuads;                // NUM QUADS PER STEP
  private Vector3[][] Xvertices;          // A-X MESH SAVE
  private Vector2[][] XUVs;
  private Color[][] Xcolors;
  private int[][] XtriIndices;

  public int MXnumQuads;                  // MASTER N-QUADS (FULLY EXPANDED)
  public Vector3[] MXvertices;
  public Vector2[] MXUVs;
  public Color[] MXcolors;

  private int AXnumQuads;                 // ACTUAL N-QUADS TO BE USED
  private Vector3[] AXvertices;
  private Vector2[] AXUVs;
  private Color[] AXcolors;
  private int[] AXtriIndices;

  /// <summary>
  /// queue becomes the material's render queue, and x_multiplier scales the step size before any
  /// array is sized.
  /// </summary>
  public void InitRenderLayer(int queue, int x_multiplier) {
    gameObject.AddComponent<MeshFilter>();
    gameObject.AddComponent<MeshRenderer>();
    meshFilter = (MeshFilter)GetComponent(typeof(MeshFilter));
    meshRenderer = (MeshRenderer)GetComponent(typeof(MeshRenderer));
    meshRenderer.GetComponent<Renderer>().material = material;
    meshRenderer.GetComponent<Renderer>().material.renderQueue = queue;
    mesh = meshFilter.mesh;

    X_QUADS_STEP *= x_multiplier;
    InitXArrays2();
    InitializeMeshArrays();
  }
  public void SetTexture(Texture new_texture) {
    meshRenderer.GetComponent<Renderer>().material.mainTexture = new_texture;
  }
  public void SetReflectionMap(Texture new_texture) {
    meshRenderer.GetComponent<Renderer>().material.SetTexture("_ReflectTex", new_texture);
  }
  public void SetReflectionPulse(float offset, float alpha) {
    meshRenderer.GetComponent<Renderer>().material.SetFloat("_ReflectOffset", offset);
    meshRenderer.GetComponent<Renderer>().material.SetFloat("_ReflectAlpha1", alpha);
  }
  public void InitializeMeshArrays() {
    mesh.vertices = b_vertices;
    mesh.uv = b_UVs;
    mesh.colors = b_colors;
    mesh.triangles = b_triIndices;
  }
  public void InitXArrays2() {
    // With the defaults this is 256 + 9 × 128 = 1408 quads, or 2560 with a multiplier of 2, at
    // four vertices per quad.
    MXnumQuads = X_QUADS_MIN + (X_STEPS - 1) * X_QUADS_STEP;
    MXvertices = new Vector3[MXnumQuads * 4];
    MXUVs = new Vector2[MXnumQuads * 4];
    MXcolors = new Color[MXnumQuads * 4];

    // SET THE ACTIVE ARRAYS
    ResetAXArrays(0);

    prevXSteps = 0;
    // Starts with meshReset set, so the first DrawFinal uploads the triangles.
    meshReset = true;

    b_vertices = AXvertices;
    b_UVs = AXUVs;
    b_colors = AXcolors;
    b_triIndices = AXtriIndices;
  }
  /// <summary>
  /// qI is the number of quads used this frame, counted from the start of the master arrays.
  /// </summary>
  public void EndDrawing(int qI) {
    quadIndex = qI;

    // NEEDED QUADS
    int q_steps = 0;

    // CALCULATE NEEDED QUADS
    if (quadIndex > X_QUADS_MIN) {
      // Ceiling division of the overflow past X_QUADS_MIN: 300 used quads give (44 + 127) / 128 =
      // 1 step, so 384 quads in total.
      q_steps = (quadIndex - X_QUADS_MIN + (X_QUADS_STEP - 1)) / X_QUADS_STEP;
      if (q_steps >= X_STEPS)
        q_steps = X_STEPS - 1;
    }

    // The quads from quadIndex to this capacity are zeroed next, so leftovers from a busier frame
    // don't render.
    numTotalQuads = X_QUADS_MIN + q_steps * X_QUADS_STEP;


    // ZERO OUT LEFT OVER SPACE
    ZeroOutQuads();

    // Transfer Data From Quad Master To Quad Chunk

    // RESET ARRAYS IF STEPS ARE DIFFERENT
    if (prevXSteps != q_steps) {
      // A step change reallocates the active arrays, and DrawFinal must then clear the mesh and
      // resend the triangles.
      meshReset = true;
      ResetAXArrays(q_steps);
    }
    else
      meshReset = false;

    prevXSteps = q_steps;

    // COPY FROM MASTER to RENDERED
    System.Array.Copy(MXvertices, AXvertices, numTotalQuads * 4);
    // Each copy takes exactly numTotalQuads × 4 elements, which matches the active array length
    // because both come from the same step count.
    System.Array.Copy(MXUVs, AXUVs, numTotalQuads * 4);
    System.Array.Copy(MXcolors, AXcolors, numTotalQuads * 4);

    // Update Mesh Quick Link Pointers
    b_vertices = AXvertices;
    b_UVs = AXUVs;
    b_colors = AXcolors;
    b_triIndices = AXtriIndices;
  }

  public void ResetAXArrays(int quad_steps) {
    // UPDATE #
    quad_steps = Mathf.Min(quad_steps, X_STEPS - 1);
    AXnumQuads = X_QUADS_MIN + quad_steps * X_QUADS_STEP;

    // RE-INIT ARRAYS
    AXvertices = new Vector3[AXnumQuads * 4];
    AXUVs = new Vector2[AXnumQuads * 4];
    AXcolors = new Color[AXnumQuads * 4];
    AXtriIndices = new int[AXnumQuads * 6];

    // REBUILD TRIANGLE INDICES
    for (int q = 0; q < AXnumQuads; q++) {
      // Vertices 0-3 of each quad form two triangles, (0,1,3) and (3,1,2), sharing the 1-3
      // diagonal.
      AXtriIndices[q * 6 + 0] = q * 4 + 0;
      AXtriIndices[q * 6 + 1] = q * 4 + 1;
      AXtriIndices[q * 6 + 2] = q * 4 + 3;

      AXtriIndices[q * 6 + 3] = q * 4 + 3;
      AXtriIndices[q * 6 + 4] = q * 4 + 1;
      AXtriIndices[q * 6 + 5] = q * 4 + 2;
    }
  }
  /// <summary>
  /// Sets x and y of each vertex in the unused range to 0, so each such quad has zero area; z, UVs
  /// and colours stay as they were.
  /// </summary>
  public void ZeroOutQuads() {
    // Zero Out The Transform Quads
    int q = 0;
    for (int i = quadIndex; i < numTotalQuads; i++) {
      q = i * 4;
      MXvertices[q + 0].x = 0f;
      MXvertices[q + 1].x = 0f;
      MXvertices[q + 2].x = 0f;
      MXvertices[q + 3].x = 0f;
      MXvertices[q + 0].y = 0f;
      MXvertices[q + 1].y = 0f;
      MXvertices[q + 2].y = 0f;
      MXvertices[q + 3].y = 0f;
    }
  }
  public void DrawFinal() {
    // After a reallocation the mesh is cleared first, so the new vertex count can be assigned
    // without old triangles pointing past it. Triangles are resent only then because the index
    // pattern is otherwise unchanged.
    if (meshReset)
      mesh.Clear();

    mesh.vertices = b_vertices;
    mesh.uv = b_UVs;
    mesh.colors = b_colors;

    if (meshReset)
      mesh.triangles = b_triIndices;
  }
}
