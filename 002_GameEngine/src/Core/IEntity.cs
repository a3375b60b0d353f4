/*
 * Base entity contract: an ID, the Enabled flag managers check, and a template name.
 */
using System;

namespace GameEngine.Core
{  
    public interface IEntity
    {
        int ID { get; }
        bool Enabled { get; set; }
        String TemplateName { get; set; }

    }
}
