/*
 * Two-valued validation outcome: either valid or invalid, with nothing in between.
 */
namespace Maui.Models;

public enum ValidationState
{
  Valid,
  Invalid
}
