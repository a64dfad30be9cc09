/*
 * Record pairing a group name with its list of wizard fields, visible only inside this assembly.
 */
using ApplicationLogic.Models.WizardsObjects;

namespace Maui.Models;

internal record GroupOfFields(string Name, List<WizardField> Fields);
