/*
 * Class with only a public parameterless constructor, which contains no statements.
 */
using UnityEngine;

public class iTweenUtils {
    public iTweenUtils() {
    }
}
