/*
 * Keeps a growable list of ints in an array that doubles when full. Also offers two static lookups
 * that map an input int to a fixed result through a switch on an offset from the input, with a
 * default for unmatched keys.
 */
namespace Inflate {
using System;
internal class IntList {
internal static int MapPrimary(int value) {
int key = value;
// Each case tests the input minus a constant offset, so only a narrow band of inputs gets its own
// result and all others fall to the default.
switch (key - (~(unchecked(484515438 + -622127570) ^ -206992623) ^ -73777076)) {
case 11:
return ~unchecked(-(18398417) + 18398417);
case 14:
return unchecked((-374858387 ^ 183986780) - 160676295 + 124350324 + 516608787);
case 1:
return (unchecked(-(307187804)) ^ 286923136) << 1 ^ 111842249;
case 2:
return unchecked((817686597 ^ -648585441) + 370427942);
case 3:
return (418012440 ^ -188489520) >> 1 ^ 166404381;
case 0:
return unchecked((469981589 - -517693470 ^ 655510960) + -709936995) ^ 209965915;
case 6:
return ~(573679614 ^ 573679496);
case 5:
return unchecked(~566852523 - -566852284) >> 1;
default:
return ~unchecked((-(-677689734) - -228544274 ^ 574440029) - 339299013);
}
}

private int[] items;

private int count;

public IntList() { 
items = new int[16];
}

public int Add(int value) {
// When the array is full, capacity doubles, e.g. the 17th Add grows it from 16 to 32 and copies
// the first 16 values over.
if (count == items.Length) {
int[] grown = new int[count * 2];
Array.Copy(items, 0, grown, 0, count);
items = grown;
}
items[count] = value;
// Returns the slot the value went into, then advances count.
return count++;
}

public int[] ToArray() {
// The copy is sized to count, so unused capacity is left out.
int[] result = new int[count];
Array.Copy(items, 0, result, 0, count);
return result;
}

public int this[int index] { get {
return items[index];
}
}

public int Count { get {
return count;
}
}

internal static int MapSecondary(int value) {
int key = value;
if (key == unchecked(-~-~73)) {
return unchecked(-(-135914746)) ^ -135914743;
}
switch (key - ~-86) {
case 0:
return unchecked(((-532812683 ^ -493970307) - 429213239 + 618012088 ^ 689394403) + -618861946);
case 1:
return unchecked(~(330139489 + -198541269) + 131598197);
case 5:
return 396149247 ^ -396149241;
case 7:
return unchecked(-(-~(668518109 + -575082918) + -93435170));
case 8:
return unchecked(~249913702 + 321186507 - 71272810);
case 9:
return unchecked(-(-7655240 << 7 ^ -681483868) + 318324118);
case 11:
return ~unchecked(-(-23)) >> 1;
default:
return unchecked(-~-2);
}
}
}
}
