/*
 * Runs checks against a three-resource manager in order, printing each failure and exiting with 1
 * if any failed.
 */
#:project ../Program.csproj
int passed = 0, failed = 0;
void Check(string name, bool ok) {
    if (ok) { passed++; } else { failed++; Console.WriteLine("FAIL " + name); }
}

var manager = Scene.Load(3);
Check("dragon IDs start at 0", manager.GetADragonID() == 0 && manager.GetADragonID() == 1);
Check("a claimed resource is refused", manager.TryClaimResource(1) && !manager.TryClaimResource(1));
manager.ReleaseResource(1);
Check("a released resource can be claimed again", manager.TryClaimResource(1));
// With three resources, ID 3 is still accepted, so valid IDs run from 0 through nResources.
Check("nResources is accepted, nResources + 1 and -1 are refused",
    manager.TryClaimResource(3) && !manager.TryClaimResource(4) && !manager.TryClaimResource(-1));
manager.ReleaseResource(4);
manager.ReleaseResource(-1);
// Resource 3 is still held from above, so a refusal shows the out-of-range releases freed nothing.
Check("releasing out of range changes nothing", !manager.TryClaimResource(3));

Console.WriteLine($"{passed} passed, {failed} failed");
return failed == 0 ? 0 : 1;
