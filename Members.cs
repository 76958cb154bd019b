using System;

/// <summary>
/// The members that the functions of Module.cs and Module.Descriptive.cs both call: the flipper's
/// normals and swing, the collision checks' transforms, distance and bounce, and the shared values.
/// </summary>
internal static partial class Module {
  /// <summary>The flipper's share of the momentum it gives the puck when it strikes it.</summary>
  public static Single flipperImpulse = 1.0f;
  /// <summary>The last mouse position, so a drag moves the view by the distance since then.</summary>
  public static Int32 lastMouseX;
  public static Int32 lastMouseY;
  /// <summary>Where a held puck waits: x at this value, z at this value less 11.</summary>
  public static Single puckHoldPosition = 5.5f;
  /// <summary>The x and z of the puck's default direction (y is 0); a new puck sets out along (−x, 0, z).</summary>
  public static Double defaultDirectionComponent = 0.10000000149011612;

  /// <summary>
  /// The eight normals at 0 to 191: the first four at the corners of the side face (vertices 0, 1,
  /// 2, 3), the next four at the corners of the top face (vertices 0, 4, 7, 1), each the cross
  /// product of the two edges that leave that corner, made unit length.
  /// </summary>
  public static unsafe void ComputeFlipperNormals(Flipper * flipper) {
    SByte* vertices = ((SByte*)flipper) + 208;
    Int32* corners = stackalloc Int32[8];
    corners[0] = 0; corners[1] = 1; corners[2] = 2; corners[3] = 3;
    corners[4] = 0; corners[5] = 4; corners[6] = 7; corners[7] = 1;
    Double* edges = stackalloc Double[6];
    Vector3d* toNext = (Vector3d*)edges;
    Vector3d* toPrevious = (Vector3d*)(edges + 3);
    for (Int32 k = 0; k < 8; k++) {
      Int32 face = k & ~3;
      Vector3d* corner = (Vector3d*)(vertices + corners[k] * 24);
      Vector3dSubtract((Vector3d*)(vertices + corners[face + ((k + 1) & 3)] * 24), toNext, corner);
      Vector3dSubtract((Vector3d*)(vertices + corners[face + ((k + 3) & 3)] * 24), toPrevious, corner);
      Vector3dNormalize(Vector3dCross((Vector3d*)(((SByte*)flipper) + k * 24), toNext, toPrevious));
    }
  }
  /// <summary>v = M v for a 16-float row-major matrix, in place.</summary>
  static unsafe void MatrixTransform(Matrix * matrix, Vector4f* v) {
    Single* m = (Single*)matrix;
    Single* p = (Single*)v;
    Single x = p[0], y = p[1], z = p[2], w = p[3];
    for (Int32 row = 0; row < 4; row++) {
      p[row] = m[row * 4] * x + m[row * 4 + 1] * y + m[row * 4 + 2] * z + m[row * 4 + 3] * w;
    }
  }
  /// <summary>
  /// Turns v in place about the flipper's hub by the rotation matrix (264) and then moves it by the
  /// translation matrix (136) to the flipper's place on the rink.
  /// </summary>
  public static unsafe void TransformPoint(DetectCollisions * self, Vector4f* v) {
    TurnAndPlace(self, v, 1.0f, 0.0f);
  }
  /// <summary>
  /// For the flippers on the far side of z: the rotated point is turned half round (x and z
  /// negated), so the flipper points the other way along z, before it is moved to its place.
  /// </summary>
  public static unsafe void TransformMirroredPoint(DetectCollisions * self, Vector4f* v) {
    TurnAndPlace(self, v, -1.0f, 0.0f);
  }
  /// <summary>Rotation, then (x, z) → (cos·x + sin·z, −sin·x + cos·z) for no, half or quarter turns, then translation.</summary>
  static unsafe void TurnAndPlace(DetectCollisions * self, Vector4f* v, Single cos, Single sin) {
    MatrixTransform((Matrix *)(((SByte*)self)+264), v);
    Single x = *((Single*)v);
    Single z = *(((Single*)v) + 2);
    *((Single*)v) = cos * x + sin * z;
    *(((Single*)v) + 2) = cos * z - sin * x;
    MatrixTransform((Matrix *)(((SByte*)self)+136), v);
  }
  /// <summary>
  /// CheckFlipperCollision for the side flippers, which lie along x: flippers 4 (tag 5) and 7
  /// (tag 8) are turned a quarter so that they point to −x, flippers 5 (tag 6) and 6 (tag 7) so that
  /// they point to +x.
  /// </summary>
  public static unsafe void CheckSideFlipperCollision(DetectCollisions * self, Vector4f * position, Vector4f * edgeStart, Vector4f * edgeEnd, Vector4f * pivot, Vector4f * tipStart, Vector4f * tipEnd, Boolean * inzone, Flipper * flipper, Puck * puck, Int32 tag)
  {
    Single sin = (tag == 5 || tag == 8) ? 1.0f : -1.0f;
    TurnAndPlace(self, position, 0.0f, sin);
    TurnAndPlace(self, edgeStart, 0.0f, sin);
    TurnAndPlace(self, edgeEnd, 0.0f, sin);
    TurnAndPlace(self, pivot, 0.0f, sin);
    TurnAndPlace(self, tipStart, 0.0f, sin);
    TurnAndPlace(self, tipEnd, 0.0f, sin);
    Single edgeDistance = ((Single)(DistanceToSegment(self, puck, edgeStart, edgeEnd)));
    *(((Single*)(((SByte*)self)+776))) = edgeDistance;
    Single tipDistance = ((Single)(DistanceToSegment(self, puck, tipEnd, tipStart)));
    *(((Single*)(((SByte*)self)+780))) = tipDistance;
    DetectCollisionsHandleHits(self, edgeDistance, inzone, flipper, puck, position, tipDistance, pivot);
  }
  /// <summary>Distance in the rink plane from the puck's centre (x at 0, z at 4) to the segment a-b.</summary>
  public static unsafe Double DistanceToSegment(DetectCollisions * self, Puck * puck, Vector4f * a, Vector4f * b) {
    Double ax = *((Single*)a), az = *(((Single*)a) + 2);
    Double dx = *((Single*)b) - ax, dz = *(((Single*)b) + 2) - az;
    Double px = *((Single*)puck) - ax, pz = *(((Single*)(((SByte*)puck)+4))) - az;
    Double lengthSquared = dx * dx + dz * dz;
    Double t = lengthSquared > 0.0 ? Math.Max(0.0, Math.Min(1.0, (px * dx + pz * dz) / lengthSquared)) : 0.0;
    return Math.Sqrt((px - t * dx) * (px - t * dx) + (pz - t * dz) * (pz - t * dz));
  }
  /// <summary>
  /// Turns the puck away from the struck face. The face's normal is first pointed from the flipper's
  /// hub (the translation at 596 and 628) towards the puck; if the puck's travel (its direction
  /// times the sign of its momentum) runs into the face, the direction is mirrored in the face.
  /// </summary>
  public static unsafe void BouncePuck(DetectCollisions * self, Puck * puck, Vector4f * normal) {
    Double nx = *((Single*)normal), nz = *(((Single*)normal) + 2);
    Double length = Math.Sqrt(nx * nx + nz * nz);
    if (length == 0.0) {
      return;
    }
    nx /= length;
    nz /= length;
    if ((*((Single*)puck) - *(((Single*)(((SByte*)self)+596)))) * nx + (*(((Single*)(((SByte*)puck)+4))) - *(((Single*)(((SByte*)self)+628)))) * nz < 0.0) {
      nx = -nx;
      nz = -nz;
    }
    Double* direction = (Double*)PuckGetDirection(puck);
    Double along = direction[0] * nx + direction[2] * nz;
    if (along * *(((Single*)(((SByte*)puck)+24))) < 0.0) {
      direction[0] -= 2.0 * along * nx;
      direction[2] -= 2.0 * along * nz;
    }
  }
  /// <summary>
  /// One step of a flipper's swing: while flipping the angle grows by the flipper's force (degrees a
  /// step) up to the limit, where it turns to returning; while returning it shrinks back to 0, where
  /// the flipper is at rest again and its "flipped" mark (13 to 20) is cleared.
  /// </summary>
  public static unsafe void UpdateFlipper(WindowClass * self, Flipper * flipper, Single* angle, Single limit) {
    if (FlipperIsFlipping(flipper)) {
      *angle = *angle + FlipperGetForce(flipper);
      if (*angle >= limit) {
        *angle = limit;
        FlipperSetFlipping(flipper, false);
        FlipperSetReturning(flipper, true);
      }
    } else if (FlipperIsReturning(flipper)) {
      *angle = *angle - FlipperGetForce(flipper);
      if (*angle <= 0.0f) {
        *angle = 0.0f;
        FlipperSetReturning(flipper, false);
        Int32 k = (Int32)((((SByte*)flipper) - (((SByte*)self)+1992)) / 552);
        *(((bool*)(((SByte*)self)+flippedMarks[k]))) = false;
      }
    }
    FlipperSetAngle(flipper, angle);
  }
  /// <summary>The byte (13 to 20) that marks flipper k as flipped: 0 and 3 are player 1's, 1 and 2
  /// player 2's, 5 and 4 player 3's, 6 and 7 player 4's, each left then right.</summary>
  public static readonly Int32[] flippedMarks = { 13, 15, 16, 14, 18, 17, 19, 20 };
}
