using System;
using System.Security;

namespace agxRender {
  /**
   * Internal rendering flags
   */
  public enum Flags : int {
    /// <summary>
    /// Each value is one bit, so flags combine with bitwise OR and are tested with AND. New flags
    /// need an unused bit; 1 &lt;&lt; 20 is the next free one.
    /// </summary>
    RENDER_GEOMETRIES = ( 1 << 0 ),        ///< Set to render model geometries
    RENDER_BOUNDING_VOLUMES = ( 1 << 1 ),  ///< Set to render bounding volumes
    RENDER_GEOMETRY_CONTACTS = ( 1 << 2 ), ///< Set to render contact points and forces
    RENDER_PARTICLE_CONTACTS = ( 1 << 3 ), ///< Set to render particle contact  points and forces
    RENDER_PARTICLE_GEOMETRY_CONTACTS = ( 1 << 4 ), ///< Set to render blending of particles in contact with geometries
    RENDER_CONSTRAINTS = ( 1 << 5 ),       ///< Set to render constraints
    RENDER_BODIES = ( 1 << 6 ),            ///< Set to render rigid bodies
    RENDER_PARTICLE_SYSTEMS = ( 1 << 7 ),  ///< Set to render particle systems
    RENDER_PARTICLE_EMITTERS = ( 1 << 8 ), ///< Set to render particle emitters
    RENDER_TEXT = ( 1 << 9 ),              ///< Set to render text in 3d aspect
    RENDER_AABB_TREES = ( 1 << 10 ),       ///< Set to render AABB trees (acceleration structures)
    RENDER_SENSORS = ( 1 << 11 ),          ///< Set to render sensors
    RENDER_MESH = ( 1 << 12 ),             ///< Set to render triangle meshes visualized with cones
    RENDER_NICE_CONTACTS = ( 1 << 13 ),    ///< Set to render contacts nicely, i.e. the surface of contacting geometries
    RENDER_STATISTICS = ( 1 << 14 ),       ///< Set to render statistics
    RENDER_RENDERABLES = ( 1 << 15 ),      ///< Set to render optional renderable objects
    RENDER_BODY_PARTITION = ( 1 << 16 ),   ///< Set to render partition surface of composite bodies
    RENDER_BATCH_CONTACTS = ( 1 << 17 ),   ///< Set to render contacts with internal batch render system
    RENDER_BATCH_BODIES = ( 1 << 18 ),     ///< Set to render bodies with internal batch render system
    RENDER_BATCH_WIRES = ( 1 << 19 ),      ///< Set to render wireframe bodies with internal batch renderer

    /// <summary>
    /// Combined mask of bits 2, 3 and 4, value 28. A test like (flags &amp; RENDER_CONTACTS) != 0
    /// is true when any one contact type is set.
    /// </summary>
    RENDER_CONTACTS = ( RENDER_GEOMETRY_CONTACTS | RENDER_PARTICLE_CONTACTS | RENDER_PARTICLE_GEOMETRY_CONTACTS ), ///< Set to render contacts of all types
    /// <summary>
    /// Bits 0, 2-8, 11, 12 and 15, value 39421. Bounding volumes, text, AABB trees, statistics,
    /// nice contacts, body partition and the batch renderers stay off by default.
    /// </summary>
    RENDER_DEFAULT = ( RENDER_GEOMETRIES | RENDER_CONTACTS | RENDER_CONSTRAINTS | RENDER_BODIES | RENDER_PARTICLE_SYSTEMS | RENDER_PARTICLE_EMITTERS | RENDER_SENSORS | RENDER_MESH | RENDER_RENDERABLES )  ///< Default settings (contacts, geometries and constraints are rendered)
  }
}
