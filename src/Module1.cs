/*
 * Runs a small game whose state lives in raw memory blocks reached through pointers, together with
 * many short helpers that work on types from the std namespace. The game routines treat a Game
 * block as an array of ints. Slots 7 to 10 hold the live column and row bounds. The invader grid
 * starts at int 13 and has 5 rows of 10 entries, 3 ints per entry, with bit 4 of an entry's first
 * int marking it dead. initGame ends by calling newWave, and updateLiveBounds narrows the bounds
 * that newWave resets. main starts the Windows Forms application, and most of the remaining
 * helpers either forward to another routine or return a fixed value.
 */
using System;
using std;
using RTFClasses;
using vc_attributes;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

partial class Module1
{

/// <summary>
/// Fills bytes 8 to 55 (6 rows of 8 bytes) with 15 and then clears six of them. Bytes 0 to 7 are
/// left untouched.
/// </summary>
internal static unsafe void initBarrier(Barrier* c)
{
sbyte* objectptr=(sbyte*)c;
for(int row=0;row<6;row++)
{
for(int col=0;col<8;col++)
{
*(objectptr+8+row*8+col)=((sbyte)((byte)15));
}
}
// The offset is 8 + row*8 + col, so 8 and 15 are the two ends of row 0, and 50 to 53 are columns 2
// to 5 of row 5 (8 + 40 + 2 = 50).
sbyte* objectptr2=(sbyte*)c;
sbyte* ptr2=objectptr2+8;
*ptr2=((sbyte)((byte)0));
sbyte* objectptr3=(sbyte*)c;
sbyte* ptr3=objectptr3+15;
*ptr3=((sbyte)((byte)0));
sbyte* objectptr4=(sbyte*)c;
sbyte* ptr4=objectptr4+50;
*ptr4=((sbyte)((byte)0));
sbyte* objectptr5=(sbyte*)c;
sbyte* ptr5=objectptr5+51;
*ptr5=((sbyte)((byte)0));
sbyte* objectptr6=(sbyte*)c;
sbyte* ptr6=objectptr6+52;
*ptr6=((sbyte)((byte)0));
sbyte* objectptr7=(sbyte*)c;
sbyte* ptr7=objectptr7+53;
*ptr7=((sbyte)((byte)0));
}
/// <summary>
/// Computes the root in double precision and narrows it back to float.
/// </summary>
internal static float sqrtf(float _X)
{
float num;
num =(float)(Math.Sqrt((double)(_X)));
return num;
}
internal static float sqrt(float _X)
{
float num;
num =(sqrtf(_X));
return num;
}
/// <summary>
/// Writes starting values into int slots 2 to 10 and then calls newWave. newWave overwrites slots 5
/// to 10 and adds one to slot 3, so after this call slot 3 holds 2 and slot 6 holds slot 0 times
/// 30.
/// </summary>
internal static unsafe void initGame(Game* c)
{
int* objectptr=(int*)c;
int* ptr = objectptr + 3;
*ptr = 1;
int* objectptr2=(int*)c;
int* ptr2=objectptr2+4;
*ptr2=3;
int* objectptr3=(int*)c;
int* ptr3=objectptr3+2;
*ptr3=0;
int* objectptr4=(int*)c;
int* ptr4=objectptr4+5;
*ptr4=0;
int* objectptr5=(int*)c;
int* ptr5=objectptr5+6;
*ptr5=30;
int* objectptr6=(int*)c;
int* ptr6=objectptr6+7;
*ptr6=0;
int* objectptr7=(int*)c;
int* ptr7=objectptr7+8;
*ptr7=9;
int* objectptr8=(int*)c;
int* ptr8=objectptr8+9;
*ptr8=0;
int* objectptr9=(int*)c;
int* ptr9=objectptr9+10;
*ptr9=4;
newWave(c);
}
/// <summary>
/// Checks column e, which must be 0 to 9, down all five rows. It returns true only if every entry
/// has bit 4 set. For example, row 2 of column 4 is int 13 + 60 + 12 = 85.
/// </summary>
internal static unsafe bool columnDead(Game* c, int e)
{
int* objectptr=(int*)c;
for(int m=0;m<5;m++)
{
int* ptr=objectptr+13+m*30+e*3;
if(((*ptr>>4)&1)==0)
{return false;}
}
return true;
}
/// <summary>
/// Checks row e, which must be 0 to 4, across all ten columns. Each row spans 30 ints, so the row
/// starts at int 13 + e*30.
/// </summary>
internal static unsafe bool rowDead(Game* c, int e)
{
int* objectptr=(int*)c;
for(int m=0;m<10;m++)
{
int* ptr=objectptr+13+e*30+m*3;
if(((*ptr>>4)&1)==0)
{return false;}
}
return true;
}
/// <summary>
/// Returns false at the first of the 50 entries whose bit 4 is clear.
/// </summary>
internal static unsafe bool allDead(Game* c)
{
int* objectptr=(int*)c;
for(int row=0;row<5;row++)
{
for(int col=0;col<10;col++)
{
int* ptr=objectptr+13+row*30+col*3;
if(((*ptr>>4)&1)==0)
{return false;}
}
}
return true;
}
/// <summary>
/// Returns true and leaves the bounds unchanged when every entry is dead. Otherwise it moves each
/// bound inward past fully dead columns and rows, and returns false.
/// </summary>
internal static unsafe bool updateLiveBounds(Game* c)
{
if(allDead(c))
{return true;}
int* objectptr=(int*)c;
// The bounds only shrink and never pass each other. For example, if columns 0 and 1 are dead, slot
// 7 goes from 0 to 2. Only newWave widens them again.
while(columnDead(c,objectptr[7])&&objectptr[7]<objectptr[8])
{
objectptr[7]=objectptr[7]+1;
}
while(columnDead(c,objectptr[8])&&objectptr[8]>objectptr[7])
{
objectptr[8]=objectptr[8]-1;
}
while(rowDead(c,objectptr[9])&&objectptr[9]<objectptr[10])
{
objectptr[9]=objectptr[9]+1;
}
while(rowDead(c,objectptr[10])&&objectptr[10]>objectptr[9])
{
objectptr[10]=objectptr[10]-1;
}
return false;
}
/// <summary>
/// Revives all 50 entries and sets their type field for the wave. It then resets the shared
/// counters and bounds, and advances the wave number in slot 3.
/// </summary>
internal static unsafe void newWave(Game* c)
{
int* objectptr=(int*)c;
for(int e=0;e<5;e++)
{
for(int m=0;m<10;m++)
{
int* ptr=objectptr+13+e*30+m*3;
*ptr=*ptr&-17;
// The mask -16 clears bits 0 to 3 before the new value is ORed in. Row 0 gets 0, rows 1 and 2 get
// 1, and rows 3 and 4 get 2.
switch(e)
{
case 0:
*ptr=*ptr&-16;
break;
case 1:
*ptr=*ptr&-16|1;
break;
case 2:
*ptr=*ptr&-16|1;
break;
case 3:
*ptr=*ptr&-16|2;
break;
case 4:
*ptr=*ptr&-16|2;
break;
}
}
}
objectptr[5]=0;
// Slot 6 is derived from slot 0. For example, if slot 0 is 2 and slot 3 becomes 6, slot 6 is 60 +
// 32 = 92.
objectptr[6]=objectptr[0]*30;
objectptr[9]=0;
objectptr[10]=4;
objectptr[7]=0;
objectptr[8]=9;
objectptr[3]=objectptr[3]+1;
if(objectptr[3] > 5)
{objectptr[6]=objectptr[6]+objectptr[0]*16;}
}
/// <summary>
/// Clears int slot 2 and returns the same pointer so the call can be used inside an expression.
/// </summary>
internal static unsafe Explosion* initExplosion(Explosion* c)
{
int* objectptr=(int*)c;
int* ptr = objectptr + 2;
*ptr = 0;
Explosion* result;
result = c;
return result;
}
/// <summary>
/// Sets byte 0 to 1 and returns the same pointer.
/// </summary>
internal static unsafe Missile* initMissile(Missile* c)
{
sbyte* objectptr=(sbyte*)c;
sbyte* ptr=objectptr+0;
*ptr=((sbyte)((byte)1));
Missile* result;
result = c;
return result;
}
/// <summary>
/// Each pad occupies 16 bytes, so pad n covers bytes 16n to 16n+15, and n = 2 covers bytes 32 to
/// 47. The slot is zeroed before XInputGetState fills it for user index n. The returned status code
/// is not acted on.
/// </summary>
internal static unsafe void pollGamepad(Gamepad* c, int n)
{
memset((void*)(((byte*)c)+16*n),0,16u);
uint result;
result =(XInputGetState(( uint)(n),(_XINPUT_STATE*)(((byte*)c)+16*n)));
}
/// <summary>
/// Clears only bit 4 of the first int, the bit that the liveness checks test.
/// </summary>
internal static unsafe Invader* initInvader(Invader* c)
{
int* objectptr=(int*)c;
*objectptr = *objectptr & -17;
Invader* result;
result = c;
return result;
}
/// <summary>
/// Draws n+2 values from dzh(2u) and, from the third draw on, counts whether each step's "changed"
/// result matches the previous step's. For example, the values 0, 1, 1, 0 give changed = true,
/// false, true, which makes changes equal 2. The state in afi is saved before the draws and
/// restored after them, so later draws continue as if none of these happened.
/// </summary>
internal static unsafe void dzj(RTFClasses.Random* c, int n)
{
int previous=0;
bool previousChanged=false;
int changes=0;
int repeats=0;
RANDOM_STATE savedState=getRandomState();
for(int i=0;i<n+2;i++)
{
int value=(int)dzh(2u);
if(i>0)
{
bool changed=value!=previous;
if(i>1)
{
if(changed!=previousChanged)
{changes=changes+1;}
else
{repeats=repeats+1;}
}
previousChanged=changed;
}
previous=value;
}
setRandomState(savedState);
}
/// <summary>
/// afi is the shared slot that dzj saves and restores through this setter and getRandomState.
/// </summary>
internal static void setRandomState(RANDOM_STATE state)
{
afi=state;
}
internal static RANDOM_STATE getRandomState()
{
RANDOM_STATE result;
result = afi;
return result;
}
/// <summary>
/// Windows Forms needs the single-threaded apartment. SetCompatibleTextRenderingDefault must run
/// before any window is created. Application.Run blocks until the form closes, and main then always
/// returns 0.
/// </summary>
[STAThread]
internal static int main(string[] args)
{
int num;
num = 0;
Application.EnableVisualStyles();
Application.SetCompatibleTextRenderingDefault(false);
Application.Run(new SpaceInvaders.Form1());
int num2;
num2 = 0;
num = num2;
int result;
result = num;
return result;
}
/// <summary>
/// Each of these seven routines stores one fixed enum value into its own static field.
/// </summary>
internal static void dzm()
{
aud=vc_attributes.YesNoMaybe.Yes;
}
internal static void dzn()
{
azb=vc_attributes.YesNoMaybe.No;
}
internal static void dzo()
{
awc=vc_attributes.YesNoMaybe.Maybe;
}
internal static void dzp()
{
atr=vc_attributes.AccessType.NoAccess;
}
internal static void dzq()
{
axv=vc_attributes.AccessType.Read;
}
internal static void dzr()
{
aog=vc_attributes.AccessType.Write;
}
internal static void dzs()
{
att=vc_attributes.AccessType.ReadWrite;
}
/// <summary>
/// Passes _Kind to kdf and returns c. dzu passes the same pointer to kdg.
/// </summary>
internal static unsafe std._Lockit* dzt(std._Lockit* c, int _Kind)
{
kdf(c,_Kind);
std._Lockit* result;
result = c;
return result;
}
internal static unsafe void dzu(std._Lockit* c)
{
kdg(c);
}
/// <summary>
/// Each of these three routines forwards the mutex pointer to a different routine: eyx, eyy or eyz.
/// </summary>
internal static unsafe void dzv(std._Mutex* c)
{
eyx((c));
}
internal static unsafe void dzw(std._Mutex* c)
{
eyy((c));
}
internal static unsafe void dzx(std._Mutex* c)
{
eyz((c));
}
internal static void dzy()
{
ane=double.PositiveInfinity;
}
/// <summary>
/// Copies ane into asi, so asi holds positive infinity only if dzy has already run.
/// </summary>
internal static void dzz()
{
asi=ane;
}
/// <summary>
/// This routine and atexit both forward to _atexit_m_appdomain and return its result.
/// </summary>
[System.Security.SecurityCritical]
internal static unsafe int _atexit_m(delegate* <void> _Function)
{
int result;
result =(_atexit_m_appdomain(_Function));
return result;
}
[System.Security.SecurityCritical]
internal static unsafe int atexit(delegate* <void> _Function)
{
int result;
result =(_atexit_m_appdomain(_Function));
return result;
}
/// <summary>
/// Copies e's message into c. The check c != e skips self-assignment, which would otherwise free
/// c's own text through eag before reading it.
/// </summary>
internal static unsafe std.exception* eac(std.exception* c, std.exception* e)
{
if(c!=e){
eag(c);
// Byte 8 flags that the pointer at offset 4 owns a malloc'd copy. In that case c gets its own
// duplicate through eaf. Otherwise c shares the pointer without owning it.
if(*(((byte*)e)+8)!=0)
{eaf(c,(sbyte*)(*(int*)(((byte*)e)+4)));}
else{
int* objectptr=(int*)c;
int num=*(int*)(((byte*)e)+4);
int* ptr = objectptr + 1;
*ptr = num;
}}
std.exception* result;
result = c;
return result;
}
/// <summary>
/// Duplicates a null-terminated string into malloc'd memory, with the length including the
/// terminator, so "abc" needs 4 bytes. The ownership flag is set only when malloc succeeds, and a
/// null e leaves c unchanged.
/// </summary>
internal static unsafe void eaf(std.exception* c, sbyte* e)
{
if(e!=null){
uint num=strlen(e)+1;
int* objectptr=(int*)c;
int* ptr = objectptr + 1;
*ptr=(int)malloc(num);
if(*ptr!=0){
strcpy_s((void*)(*ptr),num,(void*)e);
sbyte* objectptr2=(sbyte*)c;
sbyte* ptr2=objectptr2+8;
*ptr2=((sbyte)((byte)1));
}}
}
/// <summary>
/// Frees the text only when byte 8 marks it as owned. It then clears the pointer and the flag, so a
/// second call frees nothing.
/// </summary>
internal static unsafe void eag(std.exception* c)
{
if(*(((byte*)c)+8)!=0)
{free(*(int*)(((byte*)c)+4));}
int* objectptr=(int*)c;
int* ptr = objectptr + 1;
*ptr = 0;
sbyte* objectptr2=(sbyte*)c;
sbyte* ptr2=objectptr2+8;
*ptr2=((sbyte)((byte)0));
}
/// <summary>
/// Treats c as a bad_alloc and forwards it to eak.
/// </summary>
internal static unsafe void ean(std.bad_array_new_length* c)
{
eak((std.bad_alloc*)c);
}
internal static unsafe std._Exception_ptr* eao(std._Exception_ptr* c, std._Exception_ptr* _Rhs)
{
__ExceptionPtrCopy((void*)c,(void*)_Rhs);
std._Exception_ptr* result;
result = c;
return result;
}
/// <summary>
/// Returns _Where without allocating anything and ignores the size. The matching delete does
/// nothing.
/// </summary>
internal static unsafe void* @new(uint __unnamed000, void* _Where)
{
void* result;
result = _Where;
return result;
}
internal static unsafe void delete(void* c, void* e)
{
}
/// <summary>
/// _N counts 2-byte characters, so 5 characters copy 10 bytes. memcpy needs the ranges not to
/// overlap, while wmemmove below tolerates overlap.
/// </summary>
internal static unsafe char* wmemcpy(char* _S1, char* _S2, uint _N)
{
char* result;
result =((char*)memcpy((void*)_S1,(void*)_S2,_N*2u));
return result;
}
internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
{
char* result;
result =((char*)memmove((void*)_S1,(void*)_S2,_N*2u));
return result;
}
internal static unsafe char* eap(char* _First1, char* _First2, uint _Count)
{
char* result;
result = wmemcpy(_First1,(char*)_First2,_Count);
return result;
}
internal static unsafe char* eaq(char* _First1, char* _First2, uint _Count)
{
char* result;
result = (wmemmove(_First1,_First2,_Count));
return result;
}
/// <summary>
/// Copies one 16-bit unit from _Right to _Left.
/// </summary>
internal static unsafe void ear(char* _Left, char* _Right)
{
ushort* objectptr=(ushort*)_Right;
*((ushort*)_Left)=((ushort)(*objectptr));
}
internal static unsafe char eas(ushort* _Meta)
{
char result;
result =((char)(*((char*)_Meta)));
return result;
}
internal static unsafe ushort eat(char* _Ch)
{
ushort result;
result =((ushort)(*((ushort*)_Ch)));
return result;
}
internal static unsafe bool eau(ushort* _Left, ushort* _Right)
{
if(*_Left==*_Right){
int num;
num = 1;
bool result;
result =(num!=0);
return result;
}
else{
int num;
num = 0;
bool result;
result =(num!=0);
return result;
}
}
/// <summary>
/// Returns 65535, which ehs, eht and ehv return whatever their input.
/// </summary>
internal static ushort eav()
{
ushort result;
result = 65535;
return result;
}
internal static unsafe ushort* eaw(ushort* _First1, ushort* _First2, uint _Count)
{
ushort* result;
result =((ushort*)(wmemcpy((char*)(_First1),(char*)(_First2),_Count)));
return result;
}
internal static unsafe ushort eax(ushort* _Meta)
{
ushort result;
result = (*((ushort*)_Meta));
return result;
}
internal static unsafe ushort eay(ushort* _Ch)
{
ushort result;
result = (*((ushort*)_Ch));
return result;
}
internal static unsafe bool eaz(ushort* _Left, ushort* _Right)
{
if(*_Left==*_Right){
int num;
num = 1;
bool result;
result =(num!=0);
return result;
}
else{
int num;
num = 0;
bool result;
result =(num!=0);
return result;
}
}
/// <summary>
/// Returns 65535, which eii, eij and eil return whatever their input.
/// </summary>
internal static ushort eba()
{
ushort result;
result = 65535;
return result;
}
/// <summary>
/// Unlike wmemcpy, _Count here is a byte count.
/// </summary>
internal static unsafe sbyte* ebb(sbyte* _First1, sbyte* _First2, uint _Count)
{
sbyte* result;
result =((sbyte*)memcpy((void*)_First1,(void*)_First2,_Count));
return result;
}
/// <summary>
/// Reads only the first byte of the int.
/// </summary>
internal static unsafe sbyte ebc(int* _Meta)
{
sbyte result;
result =((sbyte)(*((sbyte*)_Meta)));
return result;
}
/// <summary>
/// Reading through byte zero-extends the value, so (sbyte)-1 becomes 255. A character never
/// collides with the -1 that ebf returns.
/// </summary>
internal static unsafe int ebd(sbyte* _Ch)
{
int result;
result =((int)(*((byte*)_Ch)));
return result;
}
internal static unsafe bool ebe(int* _Left, int* _Right)
{
if(((int)(*((int*)_Left)))==((int)(*((int*)_Right)))){
int num;
num = 1;
bool result;
result =(num!=0);
return result;
}
else{
int num;
num = 0;
bool result;
result =(num!=0);
return result;
}
}
internal static int ebf()
{
int result;
result = -1;
return result;
}
/// <summary>
/// Zeroes the first two ints and returns c.
/// </summary>
internal static unsafe std._Container_proxy* ebg(std._Container_proxy* c)
{
int* objectptr=(int*)c;
*objectptr=0;
int* ptr = objectptr + 1;
*ptr = 0;
std._Container_proxy* result;
result = c;
return result;
}
internal static unsafe std._Container_base12* ebh(std._Container_base12* c)
{
int* objectptr=(int*)c;
*objectptr = 0;
std._Container_base12* result;
result = c;
return result;
}
/// <summary>
/// The copy overload ignores e, so the new object starts with a zero first int and carries nothing
/// over from e.
/// </summary>
internal static unsafe std._Container_base12* ebh(std._Container_base12* c, std._Container_base12* e)
{
int* objectptr=(int*)c;
*objectptr = 0;
std._Container_base12* result;
result = c;
return result;
}
internal static unsafe void ebi(std._Container_base12* c)
{
ebo(c);
}
/// <summary>
/// Zeroes both ints before calling ebk, so ebk always works on a cleared object.
/// </summary>
internal static unsafe std._Iterator_base12* ebj(std._Iterator_base12* c, std._Iterator_base12* _Right)
{
int* objectptr=(int*)c;
*objectptr=0;
int* ptr = objectptr + 1;
*ptr = 0;
ebk(c,_Right);
std._Iterator_base12* result;
result = c;
return result;
}
internal static unsafe std.df* ebp(std.df* c, std.df* e)
{
std.df* result;
result = c;
return result;
}
/// <summary>
/// Each teardown routine in this family casts its argument to the base type and calls the base
/// routine. domain_error, invalid_argument, length_error and out_of_range pass through ebr, the
/// other error types pass through ecb, and both chains end at ead.
/// </summary>
internal static unsafe void ebr(std.logic_error* c)
{
ead((std.exception*)(c));
}
internal static unsafe void ebt(std.domain_error* c)
{
ebr(((std.logic_error*)c));
}
internal static unsafe void ebv(std.invalid_argument* c)
{
ebr(((std.logic_error*)c));
}
internal static unsafe void ebx(std.length_error* c)
{
ebr(((std.logic_error*)c));
}
internal static unsafe void ebz(std.out_of_range* c)
{
ebr(((std.logic_error*)c));
}
internal static unsafe void ecb(std.runtime_error* c)
{
ead((std.exception*)(c));
}
internal static unsafe void ecd(std.overflow_error* c)
{
ecb(((std.runtime_error*)c));
}
internal static unsafe void ecf(std.underflow_error* c)
{
ecb(((std.runtime_error*)c));
}
internal static unsafe void ech(std.range_error* c)
{
ecb(((std.runtime_error*)c));
}
internal static unsafe std._Timevec* ecr(std._Timevec* c, std._Timevec* _Right)
{
ecs(c,_Right);
std._Timevec* result;
result = c;
return result;
}
/// <summary>
/// Moves the int from _Right into c and zeroes _Right, so only c holds the value afterwards. ecr
/// forwards here.
/// </summary>
internal static unsafe std._Timevec* ecs(std._Timevec* c, std._Timevec* _Right)
{
int* objectptr=(int*)c;
int* objectptr2=(int*)_Right;
*objectptr=*objectptr2;
*objectptr2=0;
std._Timevec* result;
result = c;
return result;
}
/// <summary>
/// Adds one to the reference count at offset 4 while holding the kdf/kdg lock. The count stops at
/// uint.MaxValue instead of wrapping to zero.
/// </summary>
internal static unsafe void eda(std.locale.facet* c)
{
int _Kind;
bool flag=false;
_Kind = 0;
RuntimeHelpers.PrepareConstrainedRegions();
try{
RuntimeHelpers.PrepareConstrainedRegions();
// The empty try with kdf in its finally, inside constrained regions, keeps a thread abort from
// landing between kdf and setting flag. As a result, kdg runs only if kdf completed.
try{
}
finally
{kdf(_Kind);
flag=true;}
uint* refCount=(uint*)(((byte*)c)+4);
if(*refCount<uint.MaxValue)
{*refCount=*refCount+1;}
}
finally
{if(flag)
{kdg(_Kind);}}
}
internal static unsafe void edc(void* _Ptr)
{
elk((std.locale.facet*)(_Ptr));
}
/// <summary>
/// Copies the facet pointer and then counts the new reference through eda, so both locales hold a
/// counted reference.
/// </summary>
internal static unsafe std.locale* edh(std.locale* c, std.locale* _Right)
{
int* objectptr=(int*)c;
int* objectptr2=(int*)_Right;
*objectptr = *objectptr2;
eda((std.locale.facet*)(*objectptr));
std.locale* result;
result = c;
return result;
}
/// <summary>
/// A null facet pointer is skipped. Otherwise the result of edb on the facet is passed to elk.
/// </summary>
internal static unsafe void edi(std.locale* c)
{
int* objectptr=(int*)c;
if(*objectptr!=0){
elk(edb((std.locale.facet*)(*objectptr)));}
}
/// <summary>
/// edm, edn, edo, edv, edw, eed and eee ignore c and return fixed values.
/// </summary>
internal static unsafe bool edm(std.codecvt_base* c)
{
bool result;
result = true;
return result;
}
internal static unsafe int edn(std.codecvt_base* c)
{
int result;
result = 1;
return result;
}
internal static unsafe int edo(std.codecvt_base* c)
{
int result;
result = 1;
return result;
}
internal static unsafe bool edv(std.dh* c)
{
bool result;
result = false;
return result;
}
internal static unsafe int edw(std.dh* c)
{
int result;
result = 5;
return result;
}
internal static unsafe bool eed(std.di* c)
{
bool result;
result = false;
return result;
}
internal static unsafe int eee(std.di* c)
{
int result;
result = 5;
return result;
}
/// <summary>
/// The int at offset 20 selects how the pointer at offset 16 is released: free when positive, fly
/// when negative, and nothing when zero.
/// </summary>
internal static unsafe void eej(std.dj* c)
{
if(((int)0)<*(int*)(((byte*)c)+20))
{free(*(int*)(((byte*)c)+16));}
else{
if(((int)(*(int*)(((byte*)c)+20)))<((int)0))
{fly(*(int*)(((byte*)c)+16));}
}
}
internal static unsafe sbyte eek(std.dj* c, sbyte _Ch)
{
sbyte result;
// The byte cast passes characters at 128 and above as 128 to 255, not as negative values. The data
// at offset 8 is passed as the conversion table.
result =(((sbyte)_Tolower(((byte)(_Ch)),(_Ctypevec*)(((byte*)c)+8))));
return result;
}
internal static unsafe sbyte eel(std.dj* c, sbyte _Ch)
{
sbyte result;
result =(((sbyte)_Toupper(((byte)(_Ch)),(_Ctypevec*)(((byte*)c)+8))));
return result;
}
/// <summary>
/// eem and een return their character unchanged.
/// </summary>
internal static unsafe sbyte eem(std.dj* c, sbyte _Byte)
{
sbyte result;
result = _Byte;
return result;
}
internal static unsafe sbyte een(std.dj* c, sbyte _Ch, sbyte __unnamed001)
{
sbyte result;
result = _Ch;
return result;
}
/// <summary>
/// Returns true when the class bits from _Getwctype share any bit with _Maskval.
/// </summary>
internal static unsafe bool eer(std.dk* c, short _Maskval, char _Ch)
{
if((_Getwctype(_Ch,(_Ctypevec*)(((byte*)c)+8))&_Maskval)!=0){
int num;
num = 1;
bool result;
result =(num!=0);
return result;
}
else{
int num;
num = 0;
bool result;
result =(num!=0);
return result;
}
}
internal static unsafe char eeu(std.dk* c, char _Ch)
{
char result;
result =(_Towlower(_Ch,(_Ctypevec*)(((byte*)c)+8)));
return result;
}
internal static unsafe char eev(std.dk* c, char _Ch)
{
char result;
result =(_Towupper(_Ch,(_Ctypevec*)(((byte*)c)+8)));
return result;
}
/// <summary>
/// eex, eez, efj and efl forward to eew, eey, efi and efk and return the result unchanged.
/// </summary>
internal static unsafe char eex(std.dk* c, sbyte _Byte)
{
char num=eew(c,_Byte);
char result;
result = num;
return result;
}
internal static unsafe sbyte eez(std.dk* c, char _Ch, sbyte _Dflt)
{
sbyte num=eey(c,_Ch,_Dflt);
sbyte result;
result = num;
return result;
}
internal static unsafe bool efd(std.dl* c, short _Maskval, ushort _Ch)
{
if((_Getwctype(((char)(_Ch)),(_Ctypevec*)(((byte*)c)+8))&_Maskval)!=0){
int num;
num = 1;
bool result;
result =(num!=0);
return result;
}
else{
int num;
num = 0;
bool result;
result =(num!=0);
return result;
}
}
internal static unsafe ushort efg(std.dl* c, ushort _Ch)
{
ushort result;
result =(_Towlower(((char)(_Ch)),(_Ctypevec*)(((byte*)c)+8)));
return result;
}
internal static unsafe ushort efh(std.dl* c, ushort _Ch)
{
ushort result;
result =(_Towupper(((char)(_Ch)),(_Ctypevec*)(((byte*)c)+8)));
return result;
}
internal static unsafe ushort efj(std.dl* c, sbyte _Byte)
{
ushort num=efi(c,_Byte);
ushort result;
result = num;
return result;
}
internal static unsafe sbyte efl(std.dl* c, ushort _Ch, sbyte _Dflt)
{
sbyte num=efk(c,_Ch,_Dflt);
sbyte result;
result = num;
return result;
}
/// <summary>
/// Categories compare equal only when they are the same object, not when their contents match.
/// </summary>
internal static unsafe bool efq(std.error_category* c, std.error_category* _Right)
{
if(c==_Right){
int num;
num = 1;
bool result;
result =(num!=0);
return result;
}
else{
int num;
num = 0;
bool result;
result =(num!=0);
return result;
}
}
/// <summary>
/// An error code or condition stores its value as the int at offset 0 and its category pointer as
/// the int at offset 4. efu writes the same layout.
/// </summary>
internal static unsafe int efs(std.error_code* c)
{
int result;
result =(*(int*)((byte*)c));
return result;
}
internal static unsafe std.error_category* eft(std.error_code* c)
{
std.error_category* result;
result =(std.error_category*)(*(int*)(((byte*)c)+4));
return result;
}
internal static unsafe std.error_condition* efu(std.error_condition* c, int _Val, std.error_category* _Cat)
{
int* objectptr=(int*)c;
int* ptr = objectptr + 0;
*ptr = _Val;
int* objectptr2=(int*)c;
int* ptr2 = objectptr2 + 1;
*ptr2=(int)_Cat;
std.error_condition* result;
result = c;
return result;
}
internal static unsafe int efv(std.error_condition* c)
{
int result;
result =(*(int*)((byte*)c));
return result;
}
internal static unsafe std.error_category* efw(std.error_condition* c)
{
std.error_category* result;
result =(std.error_category*)(*(int*)(((byte*)c)+4));
return result;
}
/// <summary>
/// Equal only when both conditions refer to the same category object and hold the same value.
/// </summary>
internal static unsafe bool efx(std.error_condition* c, std.error_condition* _Right)
{
if(efq(efw(c),efw(_Right)) && efv(c)==efv(_Right)){
int num;
num = 1;
bool result;
result =(num!=0);
return result;
}
else{
int num;
num = 0;
bool result;
result =(num!=0);
return result;
}
}
internal static unsafe std.error_condition* efy(std.error_category* c, std.error_condition* e, int _Errval)
{
efu(e,_Errval,c);
std.error_condition* result;
result = e;
return result;
}
/// <summary>
/// Matches only when _Code belongs to category c and its value equals _Errval.
/// </summary>
internal static unsafe bool efz(std.error_category* c, std.error_code* _Code, int _Errval)
{
if(efq(c,eft(_Code)) && efs(_Code)==_Errval){
int num;
num = 1;
bool result;
result =(num!=0);
return result;
}
else{
int num;
num = 0;
bool result;
result =(num!=0);
return result;
}
}
/// <summary>
/// egk forwards through egb to ecb, so a failure object is torn down as a runtime_error.
/// </summary>
internal static unsafe void egb(std.system_error* c)
{
ecb((std.runtime_error*)(c));
}
internal static unsafe void egk(std.ios_base.failure* c)
{
egb(((std.system_error*)c));
}
/// <summary>
/// Zeroes the heap pointer and the first byte of the inline buffer at offset 4 before egp runs. egp
/// therefore always starts from an empty object.
/// </summary>
internal static unsafe std.du* ego(std.du* c, sbyte* _Right)
{
int* objectptr=(int*)c;
int* ptr = objectptr + 0;
*ptr = 0;
sbyte* objectptr2=(sbyte*)c;
sbyte* ptr2 = objectptr2 + 4;
*(ptr2)=((sbyte)((byte)0));
egp(c,_Right);
std.du* result;
result = c;
return result;
}
internal static unsafe void egq(std.du* c)
{
ejt(c);
}
/// <summary>
/// Returns the heap pointer when it is non-zero, and otherwise the inline storage at offset 4.
/// </summary>
internal static unsafe sbyte* egr(std.du* c)
{
nint num;
if(*(int*)c!=0)
{num =(nint)(*(int*)c);}
else{
num =(nint)(((byte*)c)+4);}
sbyte* result;
result =((sbyte*)num);
return result;
}
/// <summary>
/// eha and ehb pass the mutex at offset 4 to dzw and dzx. The std.ea and std.ed routines below do
/// the same.
/// </summary>
internal static unsafe void eha(std.dx* c)
{
dzw(((std._Mutex*)(((byte*)c)+4)));
}
internal static unsafe void ehb(std.dx* c)
{
dzx(((std._Mutex*)(((byte*)c)+4)));
}
/// <summary>
/// For std.dx, every character query returns ebf's -1, the size query returns 0, and the seek
/// routines fill e from cev through ekv. The buffer setter returns c unchanged, and the locale hook
/// does nothing.
/// </summary>
internal static unsafe int ehc(std.dx* c, int e)
{
int num=ebf();
int result;
result = num;
return result;
}
internal static unsafe int ehd(std.dx* c, int e)
{
int num=ebf();
int result;
result = num;
return result;
}
internal static unsafe long ehe(std.dx* c)
{
long result;
result = 0L;
return result;
}
internal static unsafe int ehf(std.dx* c)
{
int num=ebf();
int result;
result = num;
return result;
}
internal static unsafe std.ee* ehj(std.dx* c, std.ee* e, long m, int n, int p)
{
ekv(e,cev);
std.ee* result;
result = e;
return result;
}
internal static unsafe std.ee* ehk(std.dx* c, std.ee* e, std.ee m, int n)
{
ekv(e,cev);
std.ee* result;
result = e;
return result;
}
internal static unsafe std.dx* ehl(std.dx* c, sbyte* e, long m)
{
std.dx* result;
result = c;
return result;
}
internal static unsafe int ehm(std.dx* c)
{
int result;
result = 0;
return result;
}
internal static unsafe void ehn(std.dx* c, std.locale* e)
{
}
internal static unsafe void ehq(std.ea* c)
{
dzw(((std._Mutex*)(((byte*)c)+4)));
}
internal static unsafe void ehr(std.ea* c)
{
dzx(((std._Mutex*)(((byte*)c)+4)));
}
/// <summary>
/// The std.ea routines return eav's 65535 where the std.dx routines return -1, and otherwise behave
/// the same way.
/// </summary>
internal static unsafe ushort ehs(std.ea* c, ushort e)
{
ushort num=eav();
ushort result;
result = num;
return result;
}
internal static unsafe ushort eht(std.ea* c, ushort e)
{
ushort num=eav();
ushort result;
result = num;
return result;
}
internal static unsafe long ehu(std.ea* c)
{
long result;
result = 0L;
return result;
}
internal static unsafe ushort ehv(std.ea* c)
{
ushort num=eav();
ushort result;
result = num;
return result;
}
internal static unsafe std.ee* ehz(std.ea* c, std.ee* e, long m, int n, int p)
{
ekv(e,cev);
std.ee* result;
result = e;
return result;
}
internal static unsafe std.ee* eia(std.ea* c, std.ee* e, std.ee m, int n)
{
ekv(e,cev);
std.ee* result;
result = e;
return result;
}
internal static unsafe std.ea* eib(std.ea* c, char* e, long m)
{
std.ea* result;
result = c;
return result;
}
internal static unsafe int eic(std.ea* c)
{
int result;
result = 0;
return result;
}
internal static unsafe void eid(std.ea* c, std.locale* e)
{
}
internal static unsafe void eig(std.ed* c)
{
dzw(((std._Mutex*)(((byte*)c)+4)));
}
internal static unsafe void eih(std.ed* c)
{
dzx(((std._Mutex*)(((byte*)c)+4)));
}
/// <summary>
/// The std.ed routines return eba's 65535 and otherwise behave the same way as the std.ea routines.
/// </summary>
internal static unsafe ushort eii(std.ed* c, ushort e)
{
ushort num=eba();
ushort result;
result = num;
return result;
}
internal static unsafe ushort eij(std.ed* c, ushort e)
{
ushort num=eba();
ushort result;
result = num;
return result;
}
internal static unsafe long eik(std.ed* c)
{
long result;
result = 0L;
return result;
}
internal static unsafe ushort eil(std.ed* c)
{
ushort num=eba();
ushort result;
result = num;
return result;
}
internal static unsafe std.ee* eip(std.ed* c, std.ee* e, long m, int n, int p)
{
ekv(e,cev);
std.ee* result;
result = e;
return result;
}
internal static unsafe std.ee* eiq(std.ed* c, std.ee* e, std.ee m, int n)
{
ekv(e,cev);
std.ee* result;
result = e;
return result;
}
internal static unsafe std.ed* eir(std.ed* c, ushort* e, long m)
{
std.ed* result;
result = c;
return result;
}
internal static unsafe int eis(std.ed* c)
{
int result;
result = 0;
return result;
}
internal static unsafe void eit(std.ed* c, std.locale* e)
{
}
/// <summary>
/// Treats c as std.en and tears it down through ejl, which calls ebl.
/// </summary>
internal static unsafe void eix(std.ej* c)
{
ejl((std.en*)(c));
}
internal static unsafe std.en* ejk(std.en* c, std.en* e)
{
ebj((std._Iterator_base12*)(c),(std._Iterator_base12*)(e));
std.en* result;
result = c;
return result;
}
internal static unsafe void ejl(std.en* c)
{
ebl((std._Iterator_base12*)(c));
}
/// <summary>
/// Calls two routines on the same address, 8 bytes in, cast to two types in a fixed order. ejp, ejq
/// and ejr do the same at 16 bytes in.
/// </summary>
internal static unsafe void ejm(std.dv* c)
{
egs(((std.dv*)(((byte*)c)+8)));
egt(((std.dw*)(((byte*)c)+8)));
}
internal static unsafe void ejn(std.dy* c)
{
egu(((std.dy*)(((byte*)c)+8)));
egv(((std.dz*)(((byte*)c)+8)));
}
internal static unsafe void ejo(std.eb* c)
{
egw(((std.eb*)(((byte*)c)+8)));
egx(((std.ec*)(((byte*)c)+8)));
}
internal static unsafe void ejp(std.dn* c)
{
egy(((std.dn*)(((byte*)c)+16)));
egt(((std.dw*)(((byte*)c)+16)));
}
internal static unsafe void ejq(std.dp* c)
{
eho(((std.dp*)(((byte*)c)+16)));
egv(((std.dz*)(((byte*)c)+16)));
}
internal static unsafe void ejr(std.dq* c)
{
eie(((std.dq*)(((byte*)c)+16)));
egx(((std.ec*)(((byte*)c)+16)));
}
internal static unsafe std.ef* ejs(std.ef* c, std.ef* e)
{
std.ef* result;
result = c;
return result;
}
/// <summary>
/// Frees the pointer only when it is non-zero and then zeroes it, so a repeated call frees nothing.
/// egq forwards here.
/// </summary>
internal static unsafe void ejt(std.du* c)
{
int* objectptr=(int*)c;
int* ptr = objectptr + 0;
if(*ptr!=0)
{_free_dbg(*ptr,2);}
*ptr=0;
}
}
