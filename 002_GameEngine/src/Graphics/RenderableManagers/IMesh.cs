/*
 * Loadable resource whose content is a list of mesh parts.
 */
using GameEngine.Core;
using System.Collections.Generic;
using GameEngine.Graphics.Resources;

namespace GameEngine.Graphics.RenderableManagers
{
    public interface IMesh : IResource
    {
        List<IMeshPart> MeshParts { get; }
    }
}
