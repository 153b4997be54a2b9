/*
 * Sets up one scene to play as any of 48 levels, and handles what happens when the player dies.
 * Awake reads the chosen level number from player preferences into a static field. Start applies
 * shared defaults, calls the one Level method for that number, then picks that level's title and
 * hint for the saved language. Each Level method rewires scene objects and fills twenty caption
 * fields. Update watches for a death and calls CopyPlayer, which leaves a body behind, respawns
 * the player and undoes per-level state. Static fields hold the level, the door clip name and the
 * death flag.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Every start touches Player, KeyPos, positionKey, LevelTextMesh and AnswerText, so these
/// inspector references must be set in every scene that uses this component. Deaths touch
/// Player_Copy, PlayerGameObject, Key and Door. All other references are read only by the level
/// methods that need them.
/// </summary>
public class LevelSettings : MonoBehaviour
{
    /// <summary>
    /// The level methods tune the player through this controller's fields (speedRun, jumpImpulse,
    /// countJump, gravity, twoJump, velocityY). Update polls its isDead flag every frame.
    /// </summary>
    public PlayerController Player;
    public PlayerDeath PlayerD;

    /// <summary>
    /// On a death outside levels 37 and 46, this prefab is instantiated at the player's position
    /// with the player's current scale. A body therefore stays where the death happened while the
    /// player itself goes back to the spawn point.
    /// </summary>
    public GameObject Player_Copy;
    /// <summary>
    /// Level methods swap, hide or show the buttons on this joystick. FreezPlayer also toggles
    /// Left, Right and Jump on a timer.
    /// </summary>
    public Joystick Joystick; 
    public Camera MainCamera;
    public Material MaterialLight;

    public TextMesh LevelTextMesh;
    public Text AnswerText;

    public GameObject CanvasStar;
    public GameObject BackGround;
    public Animator StarAnimator;

    /// <summary>
    /// LevelScratch instantiates this prefab once at level start.
    /// </summary>
    public GameObject Scratch;
    /// <summary>
    /// Clips on its Animation are played by name: DoorOpen, DoorClose, DoorCloseNoTouchKey,
    /// DoorOpenContra, DoorCloseContra and NewDoorStand. Its first child carries the sprite,
    /// collider and tag that several levels change, and its second child's sprite is re-sorted with
    /// it.
    /// </summary>
    public GameObject Door;
    /// <summary>
    /// Several levels replace the KeyOpenDoor component on this key with another behaviour. On a
    /// death, CopyPlayer checks whether the key's SpriteRenderer is enabled and whether the object
    /// is active, and uses that to decide how to restore it.
    /// </summary>
    public GameObject Key;
    /// <summary>
    /// The key's start is set by moving this object. StandartSettings puts it at positionKey[0],
    /// and most level methods then move it to another slot.
    /// </summary>
    public GameObject KeyPos;
    /// <summary>
    /// This set serves levels 7 and 14, KeyForKeys2 serves level 19, and KeyForKeys3 serves level
    /// 36. On a death, each set's first child is switched back on if it was off.
    /// </summary>
    public GameObject KeyForKeys;
    public GameObject KeyForKeys2;
    public GameObject KeyForKeys3;
    /// <summary>
    /// This key group is shown only in level 15. CopyPlayer walks its children 0 to 10, so it needs
    /// at least eleven children.
    /// </summary>
    public GameObject KeyDeaths;
    public GameObject Light;
    /// <summary>
    /// These walls are used in levels 22 and 42. After a death, CopyPlayer puts them back at x =
    /// -4.55 and x = 4.55.
    /// </summary>
    public GameObject WallLeft;
    public GameObject WallRight;
    public GameObject Exit;
    public GameObject Spine;
    /// <summary>
    /// Several methods address this level root's children by index, from 0 to 7. Reordering the
    /// children in the scene changes which sprites and colliders those methods hide, re-sort or
    /// disable.
    /// </summary>
    public GameObject Level;
    public GameObject SpinesPlatform;
    public GameObject TextCloseDoor;
    public GameObject Torchs;
    public GameObject Flash;
    public GameObject Keys;
    public GameObject PlayerGameObject;
    public GameObject PlatformDragAndDrop;
    public GameObject DoorCopyDragAndDrop;
    /// <summary>
    /// Levels 10 and 30 give this controller to the key, in the same levels where the key gets its
    /// own Rigidbody2D.
    /// </summary>
    public RuntimeAnimatorController KeyAnimatorBlesk;
    /// <summary>
    /// LevelWithoutLight uses colorBlack as the camera background, and LevelLightOff uses
    /// colorWhite.
    /// </summary>
    public Color colorBlack;
    public Color colorWhite;

    /// <summary>
    /// These are the key spawn slots. The highest index read is 10, so the array needs at least
    /// eleven entries. Slot 2 also serves as the player start in mirrored level 6. Slots 4 and 6
    /// double as reset points for the key itself in levels 10 and 30.
    /// </summary>
    public Transform[] positionKey;
    /// <summary>
    /// Awake is the only place that writes this current level number. Because it is static, it
    /// keeps its value across scene reloads and other scripts can read it without a reference.
    /// </summary>
    public static int level;
    /// <summary>
    /// This is the clip name treated as opening the door. StandartSettings resets it to DoorOpen
    /// each start, and levels 3, 6 and 8 override it. It is played by the DoorOpen coroutine,
    /// LevelContinue, LevelKeyMenu and the music check in Update.
    /// </summary>
    public static string doorAnimPlay;
    /// <summary>
    /// The DoorOpen coroutine in level 5 waits this many seconds, in scaled game time, before
    /// opening the door.
    /// </summary>
    private int timeOpenDoor = 10;
    /// <summary>
    /// Other code can raise this static death flag alongside Player.isDead. Start clears it because
    /// a static keeps its value across the scene reload used in levels 37 and 46. CopyPlayer clears
    /// it after each death is handled.
    /// </summary>
    public static bool deadPlayer;
    /// <summary>
    /// This is half of the freeze cycle in level 4. The controls stay for 3 seconds, then vanish
    /// for 3 seconds, giving a 6-second period.
    /// </summary>
    private int timeFrizePlayer = 3;
    /// <summary>
    /// Only LevelMusicOff sets this flag. Update clears it the first time it opens the door, so the
    /// door is opened once and not on every frame.
    /// </summary>
    private bool musicOffLevel;

    /// <summary>
    /// This value equals the highest case in Start's switch.
    /// </summary>
    public static int maxLevel= 48; 
    public static float speedWall = 0.45f;

    /// <summary>
    /// Each level method fills all ten title fields and all ten hint fields. Start later picks one
    /// title and one hint by the Language preference.
    /// </summary>
    private string ru_TextLevel; private string en_TextLevel; private string it_TextLevel; private string fr_TextLevel;
    private string sp_TextLevel; private string gr_TextLevel; private string pr_TextLevel; private string ja_TextLevel;
    private string ch_TextLevel; private string ko_TextLevel;

    private string ru_TextAnswer; private string en_TextAnswer; private string it_TextAnswer; private string fr_TextAnswer;
    private string sp_TextAnswer; private string gr_TextAnswer; private string pr_TextAnswer; private string ja_TextAnswer;
    private string ch_TextAnswer; private string ko_TextAnswer;

    private void Awake()
    {
        // Awake runs before Start, so the level number is set before the switch reads it. A
        // positive levelButton value wins over the saved level: levelButton 12 with level 30 gives
        // 12, while levelButton 0 falls back to 30. Missing keys read as 0, and level 0 matches no
        // case.
        if(PlayerPrefs.GetInt("levelButton")>0)
        {
            LevelSettings.level = PlayerPrefs.GetInt("levelButton");
        }
        else
        {
            LevelSettings.level = PlayerPrefs.GetInt("level");
        }
    }

    private void Start()
    {
        // Cleared first, because the static may still be true from before a scene reload.
        LevelSettings.deadPlayer = false;
        // Defaults are applied before the switch so the level method can override them. For
        // example, level 24 replaces speedRun 70 with 300, and level 3 replaces the DoorOpen clip
        // name.
        StandartSettings();
        // Exactly one setup method runs per level, and the comment on each case is that level's
        // title in Russian. Any value outside 1 to 48 falls to default, which leaves every caption
        // field null.
        switch (LevelSettings.level)//уровень
        {
            case 1://Тут всё просто
                LevelOriginal();
                break;

            case 2://Отсорп ёсв тут
                LevelJoystick();
                break;

            case 3://Ну и зачем?
                LevelNoTouchKey();
                break;

            case 4://Мы теряем управление!
                LevelFrizPlayer();
                break;

            case 5://Имей терпение
                LevelDoorOpenTenSecond();
                break;

            case 6://Зазеркалье
                LevelContra();
                break;

            case 7://Не устал ещё?
                LevelKeys();
                break;

            case 8://Быстрее! Быстрее! Быстрее!
                LevelDoorCloseToTime();
                break;

            case 9://Версия для слабовидящих
                LevelCameraClose();
                break;

            case 10://Какой тяжелый ключ!
                LevelKeyRigidbody();
                break;

            case 11://Куда тебя несет?
                LevelPersRun();
                break;

            case 12://Мираж
                LevelNoDoor();
                break;

            case 13://Дом вверх дном
                LevelLevelReversY();
                break;

            case 14://Неудобно, но ты справишься! 
                LevelRunAndJump();
                break;

            case 15://Копий много, оригинал один   
                LevelKeysDeath();
                break;

            case 16://Что нам стоит мост построить
                LevelPlatform();
                break;

            case 17://Нужен бинокль
                LevelCameraFar();
                break;

            case 18://Ключ дистанционного управления
                LevelTouchKey();
                break;

            case 19://Тут надо пошевелиться
                LevelAccelerationPlayer();
                break;

            case 20://Брат, только держись!
                LevelCameraShake();
                break;

            case 21://Не проходи мимо
                LevelClickCloseDoor();
                break;

            case 22://За тобой уже выехали!
                LevelWallActive();
                break;

            case 23://Возьми себя в руки!
                LevelDragAndDropForPlayer();
                break;

            case 24://Лови момент! Лети!
                LevelPlayerSpeed();
                break;

            case 25://А ларчик просто открывался
                LevelDoorClick();
                break;

            case 26://В тебе есть скрытый талант!
                LevelWithoutLeap();
                break;

            case 27://Вот это тебя плющит!
                LevelSizePlayer();
                break;

            case 28://Здесь слишком шумно!
                LevelMusicOff();
                break;

            case 29://Будь настойчивее! Толкай сильнее!                  
                LevelDoorX3Boom();
                break;

            case 30://А что если наклонить...
                LevelAccelerationKey(); 
                break;

            case 31://Свободное падение
                LevelAFall();
                break;          

            case 32://Кто выключил свет?
                LevelLightOff();
                break; 

            case 33://Мечтал ли ты стать космонавтом?
                LevelGravity();
                break;

            case 34://Да возьми уже этот ключ!
                LevelDragAndDropKey();
                break;

            case 35://Твои силы ограничены
                LevelTwoJump();
                break;

            case 36://Прыгай сколько влезет!
                LevelJumpsss();
                break;

            case 37://Стирай с умом!
                LevelScratch();
                break;

            case 38://Осторожно! Дверь не закреплена!
                LevelDragAndDropDoor();
                break;
            
            case 39://Ключ где-то рядом!
                LevelKeyMenu();
                break;   

            case 40://Тук-тук-тук! Кто там?
                LevelTapTap();
                break;

            case 41://Надеюсь, ты помнишь дорогу?
                LevelWithoutLight(); 
                break;   

            case 42://Передохни
                LevelWalls();
                break;   

            case 43://Го, на следующий уровень!
                LevelNextLevel();
                break;             

            case 44://Гравитация, бессердечная ты...
                LevelGravityUpDown();
                break;

            case 45://Этот уровень можешь не проходить
                LevelContinue();
                break;

            case 46://Эй, ты где?
                LevelPlayerSteals();
                break;

            case 47://Всегда есть запасной выход
                LevelSecret();
                break;

            case 48://Если бы у меня была эта игра...
                LevelShare();
                break;

            default:
                break;
        }

        // This must run after the switch, because the caption fields stay null until a level
        // method fills them. Level 7 in English shows "7. Already got tired?". If the language
        // value matches none of the ten codes, both texts keep what the scene gave them. With an
        // unmatched level and a known language, the title shows only the number followed by ". ".
        if (PlayerPrefs.GetString("Language") == "RU")
        {
            LevelTextMesh.text = LevelSettings.level+". "+ru_TextLevel;
            AnswerText.text = ru_TextAnswer;
        }
        else if (PlayerPrefs.GetString("Language") == "EN")
        {
            LevelTextMesh.text = LevelSettings.level + ". "+ en_TextLevel;
            AnswerText.text = en_TextAnswer;
        }
        else if (PlayerPrefs.GetString("Language") == "IT")
        {
            LevelTextMesh.text = LevelSettings.level + ". " + it_TextLevel;
            AnswerText.text = it_TextAnswer;
        }
        else if (PlayerPrefs.GetString("Language") == "FR")
        {
            LevelTextMesh.text = LevelSettings.level + ". " + fr_TextLevel;
            AnswerText.text = fr_TextAnswer;
        }
        else if (PlayerPrefs.GetString("Language") == "SP")
        {
            LevelTextMesh.text = LevelSettings.level + ". " + sp_TextLevel;
            AnswerText.text = sp_TextAnswer;
        }
        else if (PlayerPrefs.GetString("Language") == "GR")
        {
            LevelTextMesh.text = LevelSettings.level + ". " + gr_TextLevel;
            AnswerText.text = gr_TextAnswer;
        }
        else if (PlayerPrefs.GetString("Language") == "PR")
        {
            LevelTextMesh.text = LevelSettings.level + ". " + pr_TextLevel;
            AnswerText.text = pr_TextAnswer;
        }
        else if (PlayerPrefs.GetString("Language") == "JA")
        {
            LevelTextMesh.text = LevelSettings.level + ". " + ja_TextLevel;
            AnswerText.text = ja_TextAnswer;
        }
        else if (PlayerPrefs.GetString("Language") == "CH")
        {
            LevelTextMesh.text = LevelSettings.level + ". " + ch_TextLevel;
            AnswerText.text = ch_TextAnswer;
        }
        else if (PlayerPrefs.GetString("Language") == "KO")
        {
            LevelTextMesh.text = LevelSettings.level + ". " + ko_TextLevel;
            AnswerText.text = ko_TextAnswer;
        }
    }

    private void Update()
    {
        // Either flag starts the death path. The static is set as well so it agrees with isDead
        // while CopyPlayer runs. CopyPlayer clears both flags at its end, so each death is handled
        // once.
        if (Player.isDead||deadPlayer)
        {
            deadPlayer = true;
            CopyPlayer();
        }

        // Only level 28 sets musicOffLevel. The check also waits until Time.timeScale is back to
        // 1. So if Music is switched off while the game is paused at timeScale 0, the door opens
        // only once play resumes. The flag is then cleared so the clip does not restart every
        // frame.
        if (musicOffLevel && PlayerPrefs.GetString("Music") == "Off" && Time.timeScale==1)
        {
            Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
            musicOffLevel = false;
        }
    }

    /// <summary>
    /// Handles one death in four steps: reload the scene or respawn with a body copy left behind;
    /// undo state that the current level keeps; put back the key or key set; clear both death
    /// flags. The second and third steps are separate chains, so a level can take part in both, as
    /// levels 6 and 15 do.
    /// </summary>
    void CopyPlayer()
    {
        // Levels 46 and 37 restart the whole scene instead of respawning. Nothing returns here, so
        // the rest of this method still runs in the same call.
        if (LevelSettings.level == 46 || LevelSettings.level == 37)
        {
            Application.LoadLevel(Application.loadedLevel);
        }
        else
        {
            // The copy is placed at the player's position and takes its current scale. The real
            // player is then moved to the fixed spawn point (-3.44, 0.41).
            GameObject copyGameObject = (GameObject)Instantiate(Player_Copy,
                new Vector2(PlayerGameObject.transform.position.x, PlayerGameObject.transform.position.y), Quaternion.identity);
            copyGameObject.transform.localScale = PlayerGameObject.transform.localScale;
            PlayerGameObject.transform.position = new Vector2(-3.44f, 0.41f);
        }

        // Each test in this chain serves one level, and only the first match runs. Levels that are
        // not listed need nothing reset here.
        if (LevelSettings.level == 8)
        {
            // Stopping before playing rewinds the DoorClose clip, so its timing starts over after
            // every death instead of carrying on.
            Door.GetComponent<Animation>().Stop("DoorClose");
            Door.GetComponent<Animation>().Play("DoorClose");
        }
        else
        {
            if (LevelSettings.level == 22)
            {
                // Puts the left wall back at its start x of -4.55, keeping it at a fixed height.
                WallLeft.transform.position = new Vector2(-4.55f, 0.00978f);
            }
            else
            {
                if (LevelSettings.level == 38)
                {
                    // Moves Door back to a fixed position in level 38, where LevelDragAndDropDoor
                    // hides it and shows DoorCopyDragAndDrop.
                    Door.transform.position = new Vector2(3.051f, -1.762f);
                }
                else
                {
                    if (LevelSettings.level == 35)
                    {
                        // Refills the two jumps that LevelTwoJump granted at level start.
                        Player.countJump = 2;
                    }

                    else
                    {
                        if (LevelSettings.level == 6)
                        {
                            // Level 6 is mirrored, so the spawn point set above is replaced by
                            // slot 2, the same start that LevelContra uses.
                            Player.transform.position = positionKey[2].position;
                        }
                        else
                        {
                            if (LevelSettings.level == 25)
                            {
                                // The y scale of the door's first child is compared with 1. When
                                // it differs, DoorOpen is stopped and DoorCloseNoTouchKey is
                                // played; when it equals 1, the door is left alone. Levels 21, 29,
                                // 40 and 15 all use this same test.
                                if (Door.transform.GetChild(0).localScale.y != 1f)
                                {
                                    Door.GetComponent<Animation>().Stop("DoorOpen");
                                    Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
                                }
                            }
                            else
                            {
                                if (LevelSettings.level == 29)
                                {
                                    if (Door.transform.GetChild(0).localScale.y != 1f)
                                    {
                                        Door.GetComponent<Animation>().Stop("DoorOpen");
                                        Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
                                        // Also puts DoorBoom3's static counter back to 3, the
                                        // value it is reset to on every death in this level.
                                        DoorBoom3.count = 3f;
                                    }
                                }
                                else
                                {
                                    if (LevelSettings.level == 21)
                                    {
                                        if (Door.transform.GetChild(0).localScale.y != 1f)
                                        {
                                            Door.GetComponent<Animation>().Stop("DoorOpen");
                                            Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
                                            // Clears the flag on the sign's TextCloseDoor
                                            // component whenever the door is closed again in level
                                            // 21.
                                            TextCloseDoor.GetComponent<TextCloseDoor>().flag = false;
                                        }
                                    }
                                    else
                                    {
                                        if (LevelSettings.level == 27)
                                        {
                                            // Restores unit scale on the player in level 27. The
                                            // body copy made above keeps whatever size the player
                                            // had when it died.
                                            Player.gameObject.transform.localScale = Vector3.one;
                                        }
                                        else
                                        {
                                            if (LevelSettings.level == 10)
                                            {
                                                // In level 10 the key has a Rigidbody2D and a solid
                                                // collider, so it can be moved by physics. Here the
                                                // key object itself, not KeyPos, goes back to slot
                                                // 4.
                                                Key.transform.position = positionKey[4].position;
                                            }
                                            else
                                            {
                                                if (LevelSettings.level == 11)
                                                {
                                                    // Calls MoveStop on the player in level 11, the same
                                                    // call FreezPlayer makes before hiding the buttons.
                                                    Player.MoveStop();
                                                }
                                                else
                                                {
                                                    if (LevelSettings.level == 40)
                                                    {
                                                        if (Door.transform.GetChild(0).localScale.y != 1f)
                                                        {
                                                            Door.GetComponent<Animation>().Stop("DoorOpen");
                                                            Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
                                                            // Resets the static counter of TapTapOpenDoor to 0
                                                            // whenever the door is closed again.
                                                            TapTapOpenDoor.count = 0;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (LevelSettings.level == 42)
                                                        {
                                                            // Both walls go back to x = -4.55 and x = 4.55 at
                                                            // the same height, get the names WallSpinesLeft and
                                                            // WallSpinesRight, and are switched off. In this
                                                            // level KeyActiveWalls holds references to these
                                                            // same walls.
                                                            WallLeft.transform.position = new Vector2(-4.55f, 0.009782f);
                                                            WallRight.transform.position = new Vector2(4.55f, 0.009782f);
                                                            WallLeft.name = "WallSpinesLeft";
                                                            WallRight.name = "WallSpinesRight";
                                                            WallLeft.SetActive(false);
                                                            WallRight.SetActive(false);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // Levels 47 and 39 skip key restoration completely. Their level methods lift KeyPos to y =
        // 4 and y = 10, and nothing in this block moves or shows the key again.
        if (LevelSettings.level == 47 || LevelSettings.level == 39)
        { }
        else
        {
            if (LevelSettings.level == 15)
            {
                if (Door.transform.GetChild(0).localScale.y != 1f)
                {
                    Door.GetComponent<Animation>().Stop("DoorOpen");
                    Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
                }
                // Switches on the first child of each of children 0 to 10 of KeyDeaths, then
                // re-enables the SpriteRenderer under child 10. With fewer than eleven children,
                // GetChild would throw.
                for (int i = 0; i < 11; i++)
                {
                    KeyDeaths.transform.GetChild(i).GetChild(0).gameObject.SetActive(true);
                }
                KeyDeaths.transform.GetChild(10).GetChild(0).GetComponent<SpriteRenderer>().enabled = true;
            }
            else
            {
                if (LevelSettings.level == 36)
                {
                    // A key set is restored only when its first child has been switched off. The
                    // three named objects under Keys and the main key are then hidden again. The
                    // door clip is played only if the key's sprite is disabled.
                    if (!KeyForKeys3.transform.GetChild(0).gameObject.activeSelf)
                    {
                        KeyForKeys3.transform.GetChild(0).gameObject.SetActive(true);
                        Keys.transform.FindChild("Key_1_3OB").gameObject.SetActive(false);
                        Keys.transform.FindChild("Key_3_3OB").gameObject.SetActive(false);
                        Keys.transform.FindChild("Key_2_3OB").gameObject.SetActive(false);
                        Key.SetActive(false);
                        if (!Key.GetComponent<SpriteRenderer>().enabled)
                        {
                            Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
                        }
                    }
                }
                else
                {
                    if (LevelSettings.level == 19)
                    {
                        if (!KeyForKeys2.transform.GetChild(0).gameObject.activeSelf)
                        {
                            KeyForKeys2.transform.GetChild(0).gameObject.SetActive(true);
                            Keys.transform.FindChild("Key_1_2OB").gameObject.SetActive(false);
                            Keys.transform.FindChild("Key_3_2OB").gameObject.SetActive(false);
                            Keys.transform.FindChild("Key_2_2OB").gameObject.SetActive(false);
                            Key.SetActive(false);
                            if (!Key.GetComponent<SpriteRenderer>().enabled)
                            {
                                Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
                            }
                        }
                    }
                    else
                    {
                        if (LevelSettings.level == 7 || LevelSettings.level == 14)
                        {
                            if (!KeyForKeys.transform.GetChild(0).gameObject.activeSelf)
                            {
                                KeyForKeys.transform.GetChild(0).gameObject.SetActive(true);
                                Keys.transform.FindChild("Key_1OB").gameObject.SetActive(false);
                                Keys.transform.FindChild("Key_2OB").gameObject.SetActive(false);
                                Keys.transform.FindChild("Key_3OB").gameObject.SetActive(false);
                                Key.SetActive(false);
                                if (!Key.GetComponent<SpriteRenderer>().enabled)
                                {
                                    // Levels 7 and 14 use NewDoorStand to return the door, where
                                    // other key-set levels use DoorCloseNoTouchKey.
                                    Door.GetComponent<Animation>().Play("NewDoorStand");
                                }
                            }
                        }
                        else
                        {
                            // This is the generic path. When the key's sprite is disabled, the key
                            // is first moved back if its level needs that, then the door clip for
                            // the level is played, and finally the key is shown with its sprite
                            // enabled.
                            if (!Key.GetComponent<SpriteRenderer>().enabled)
                            {
                                if (LevelSettings.level == 34)
                                {
                                    // Level 34 lets the player drag KeyPos, so it returns to slot
                                    // 3, the start set by LevelDragAndDropKey.
                                    KeyPos.transform.position = positionKey[3].position;
                                }
                                else
                                {
                                    if (LevelSettings.level == 6)
                                    {
                                        Key.GetComponent<SpriteRenderer>().enabled = true;
                                    }
                                }

                                // Level 3 plays DoorOpen, and level 6 plays its mirrored close
                                // clip. Every other level reaching this point plays
                                // DoorCloseNoTouchKey.
                                if (LevelSettings.level == 3)
                                {
                                    Door.GetComponent<Animation>().Play("DoorOpen");
                                }
                                else
                                {
                                    if (LevelSettings.level == 6)
                                    {
                                        Door.GetComponent<Animation>().Play("DoorCloseContra");
                                    }
                                    else
                                    {
                                        Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
                                    }
                                }

                                Key.SetActive(true);
                                Key.GetComponent<SpriteRenderer>().enabled = true;
                            }
                            else
                            {
                                // This branch handles a key whose sprite is still enabled but
                                // whose object is inactive. Levels 18 and 30 return the key to
                                // slot 6 and close the door. Every level except 5 then reactivates
                                // the key. In level 5 the DoorOpen coroutine deactivated it, and
                                // it stays that way.
                                if (!Key.activeSelf)
                                {
                                    if (LevelSettings.level == 18)
                                    {
                                        KeyPos.transform.position = positionKey[6].position;
                                        Key.GetComponent<SpriteRenderer>().enabled = true;
                                        Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
                                    }
                                    else
                                    {
                                        if (LevelSettings.level == 30)
                                        {
                                            // Level 30 moves Key directly, because there the key
                                            // carries its own Rigidbody2D and KeyAcceleration.
                                            Key.transform.position = positionKey[6].position;
                                            Door.GetComponent<Animation>().Play("DoorCloseNoTouchKey");
                                        }
                                    }

                                    if (LevelSettings.level != 5)
                                    {
                                        Key.SetActive(true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }       
       

        // Clearing both flags last keeps Update from handling the same death again on the next
        // frame.
        Player.isDead = false;
        LevelSettings.deadPlayer = false;
    }

    /// <summary>
    /// Sets the defaults every level starts from: key at slot 0, DoorOpen as the opening clip, and
    /// run speed 70. This needs a non-empty positionKey array and must run before the level method
    /// that may override it.
    /// </summary>
    void StandartSettings()
    {
        KeyPos.transform.position = positionKey[0].position;
        LevelSettings.doorAnimPlay = "DoorOpen";
        Player.speedRun = 70;
    }

    /// <summary>
    /// Shows the star panel only once for the whole saved game. StarGo stays 0 until StarTimeGo
    /// writes 1, so after that, visits to levels 15 or 34 skip it.
    /// </summary>
    void CanvasStarMethod()
    {
        if (PlayerPrefs.GetInt("StarGo") == 0)
        {
            StartCoroutine(StarTimeGo());
    
        }
    }

    /// <summary>
    /// StarTimeGo raises this static flag when the star panel appears, and this file never clears
    /// it.
    /// </summary>
    public static bool starCanvasFlag;
    /// <summary>
    /// Waits two seconds of game time so the level is visible first. It then shows the panel and
    /// background, sets the Star animator bool, and hides children 5 to 9 of the panel's Stars
    /// object. Finally it pauses the game with timeScale 0 and saves StarGo = 1. Because the
    /// preference is written last, it is stored only once the panel has actually appeared.
    /// </summary>
    IEnumerator StarTimeGo()
    {
        yield return new WaitForSeconds(2);               
        CanvasStar.SetActive(true);
        StarAnimator.SetBool("Star", true);
        CanvasStar.transform.FindChild("Stars").GetChild(5).gameObject.SetActive(false);
        CanvasStar.transform.FindChild("Stars").GetChild(6).gameObject.SetActive(false);
        CanvasStar.transform.FindChild("Stars").GetChild(7).gameObject.SetActive(false);
        CanvasStar.transform.FindChild("Stars").GetChild(8).gameObject.SetActive(false);
        CanvasStar.transform.FindChild("Stars").GetChild(9).gameObject.SetActive(false);
        BackGround.SetActive(true);
        starCanvasFlag = true;
        Time.timeScale = 0;
        PlayerPrefs.SetInt("StarGo", 1);
        
    }

    /// <summary>
    /// Level 1 changes only jumpImpulse, to 250, and the captions. Everything else plays as the
    /// scene was built.
    /// </summary>
    void LevelOriginal()
    {
        Player.jumpImpulse = 250f;
        ru_TextLevel = "Тут всё просто";
        en_TextLevel = "It's easy";
        it_TextLevel = "Qui è tutto semplice";
        fr_TextLevel = "C'est tout simple";
        sp_TextLevel = "Aquí todo es simple";
        gr_TextLevel = "Ganz einfach!";
        pr_TextLevel = "Aqui tudo é simples";
        ja_TextLevel = "ここでは、すべては単純です";
        ch_TextLevel = "一切很简单";
        ko_TextLevel = "이거는 참 쉽습니다.";      

        ko_TextAnswer = "열쇠는 가지고 가서 나가는 곳으로 뛰어가세요.";
        ch_TextAnswer = "带钥匙和向出口跑。";
        ja_TextAnswer = "キーを鍵とって、\n出口ヘ走ります。";
        pr_TextAnswer = "Pega na chave e corre à saída.";
        gr_TextAnswer = "Nimm den Schlüssel und lauf zum Abgang!";
        sp_TextAnswer = "Toma la llave y corre a la salida.";
        fr_TextAnswer = "Prend la clef et cours vers la sortie.";
        ru_TextAnswer = "Возьми ключ и беги к выходу.";
        en_TextAnswer = "Take the key and go to the exit.";
        it_TextAnswer = "Prendi la chiave e corri verso l'uscita.";
    }

    /// <summary>
    /// Swaps the screen position and rotation of the left and right buttons, so each sits where the
    /// other was. All four values are read before any is written; otherwise the second assignment
    /// would just copy back the first. The titles here are level 1's titles spelled backwards.
    /// </summary>
    void LevelJoystick()
    {
        Vector3 position1 = this.Joystick.Button_Left.gameObject.GetComponent<RectTransform>().position;
        Vector3 position2 = this.Joystick.Button_Right.gameObject.GetComponent<RectTransform>().position;
        Quaternion rotation1 = this.Joystick.Button_Left.gameObject.GetComponent<RectTransform>().rotation;
        Quaternion rotation2 = this.Joystick.Button_Right.gameObject.GetComponent<RectTransform>().rotation;
        this.Joystick.Button_Right.gameObject.GetComponent<RectTransform>().position = position1;
        this.Joystick.Button_Left.gameObject.GetComponent<RectTransform>().position = position2;
        this.Joystick.Button_Right.gameObject.GetComponent<RectTransform>().rotation = rotation1;
        this.Joystick.Button_Left.gameObject.GetComponent<RectTransform>().rotation = rotation2;

        ru_TextLevel = "Отсорп ёсв тут";
        en_TextLevel = "Ysae s'ti";
        it_TextLevel = "Elicaf otlom ottut è";
        fr_TextLevel = "Elpmis tuot tse’c ";
        sp_TextLevel = "Elpmis se odot íuqa";
        gr_TextLevel = "Hcafnie znag";
        pr_TextLevel = "Selpmis é odut iuqa";
        ja_TextLevel = "すで純単はてべす、はでここ";
        ch_TextLevel = "单简很切一";
        ko_TextLevel = "다니습쉽 참 는거이.";      

        ko_TextAnswer = "오른쪽으로 가려며 `왼쪽\" 버튼을 누르고 왼쪽으로 가려며 `오른쪽\" 버튼을 누르세요.";
        ch_TextAnswer = "为了向右边跑，按左边的键。为了向左边跑，按右边的键。";
        ja_TextAnswer = "右に動かすには「左」ボタンを押し、右に動かすには「左」ボタンを押します。逆もまた同様である。";
        pr_TextAnswer = "Para correr à direita pressionar tecla \n\"à esquerda` e ao contrário.";        
        gr_TextAnswer = "Klick auf den Button \"links` an, um nach links zu laufen, und umgekehrt.";
        sp_TextAnswer = "Presiona el botón \n\"a la izquierda` para correr a la derecha, y viceversa.";
        fr_TextAnswer = "Presse le bouton \n\"à gauche` pour courir à droite et vice versa.";
        ru_TextAnswer = "Нажимай кнопку \"влево`, чтобы бежать вправо, и наоборот.";
        en_TextAnswer = "Push \"left` to run to the right, and vice versa.";
        it_TextAnswer = "Premi il tasto \"sinistra` per correre a destra e viceversa.";
    }

    /// <summary>
    /// Level 3 switches the Door object off, moves the key to slot 1, and makes DoorCloseNoTouchKey
    /// the clip treated as opening.
    /// </summary>
    void LevelNoTouchKey()
    {
        LevelSettings.doorAnimPlay = "DoorCloseNoTouchKey";
        Door.SetActive(false);        
        KeyPos.transform.position = positionKey[1].position;
      
        ru_TextLevel = "Ну и зачем?";
        en_TextLevel = "And for what?";
        it_TextLevel = "Oh e perché?";
        fr_TextLevel = "Et à quoi bon?";
        sp_TextLevel = "¿Y para qué?";
        gr_TextLevel = "Na und? Wieso?";
        pr_TextLevel = "Para que?";
        ja_TextLevel = "まあ、なぜ？";
        ch_TextLevel = "那为什么？";
        ko_TextLevel = "왜 그랬습니까?";

        ko_TextAnswer = "나가는 곳으로 뛰어가세요. 열쇠는 필요하지 않습니다.";
        ch_TextAnswer = "向出口跑。不用带钥匙。";
        ja_TextAnswer = "出口ヘ走ります。 キーを取る必要はありません。";
        pr_TextAnswer = "Corre à saída. Não precisa de pegar a chave.";
        gr_TextAnswer = "Lauf zum Abgang! Nimm keinen Schlüssel!";
        sp_TextAnswer = "Corre a la salida. No hay que tomar la llave.";
        fr_TextAnswer = "Cours vers la sortie. Il faut pas prendre la clef.";
        ru_TextAnswer = "Беги к выходу. Ключ брать не нужно.";
        en_TextAnswer = "Go to the exit without a key.";
        it_TextAnswer = "Corri verso l'uscita. Non serve prendere la chiave.";
    }

    /// <summary>
    /// Level 12 replaces KeyOpenDoor with KeyDestroy, handing it the Flash object, and starts the
    /// key at slot 4. It also turns off the collider on the door's first child so the player can
    /// pass through. The two door sprites get sorting orders 6 and 7, which draw above sprites with
    /// lower orders.
    /// </summary>
    void LevelNoDoor()
    {
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;        
        KeyPos.transform.position = positionKey[4].position;
        Door.transform.GetChild(0).GetComponent<BoxCollider2D>().enabled = false;
        Door.transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 6;
        Door.transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = 7;

        ru_TextLevel = "Мираж";
        en_TextLevel = "Mirage";
        it_TextLevel = "Un miraggio";
        fr_TextLevel = "Le mirage";
        sp_TextLevel = "Espejismo";
        gr_TextLevel = "Mirage";
        pr_TextLevel = "Miragem";
        ja_TextLevel = "ミラージュ";
        ch_TextLevel = "幻影";
        ko_TextLevel = "환상";

        ko_TextAnswer = "닫힌 문으로 거쳐갈 수 있습니다.";
        ch_TextAnswer = "可以贯穿关着的门。";
        ja_TextAnswer = "ロックされたドアは、\n貫通することができます。";
        pr_TextAnswer = "A porta fechada pode ser ultrapassada de lado a lado.";
        gr_TextAnswer = "Man muss die abgeschlossene Tür durchgehen.";
        sp_TextAnswer = "Puedes pasar a través de la puerta cerrada.";
        fr_TextAnswer = "On peut passer la porte fermée à travers.";
        ru_TextAnswer = "Запертую дверь можно пройти насквозь.";
        en_TextAnswer = "You can walk right through the closed door.";
        it_TextAnswer = "E' possibile passare attraverso la porta chiusa a chiave.";
    }

    /// <summary>
    /// Level 5 only starts the DoorOpen coroutine. That coroutine hides the key at once and opens
    /// the door after timeOpenDoor seconds.
    /// </summary>
    void LevelDoorOpenTenSecond()
    {
        StartCoroutine(DoorOpen());        

        ru_TextLevel = "Имей терпение";
        en_TextLevel = "Have patience";
        it_TextLevel = "Abbi pazienza";
        fr_TextLevel = "Aie la patience";
        sp_TextLevel = "Ten paciencia";
        gr_TextLevel = "Sei Geduld!";
        pr_TextLevel = "Tenha paciência";
        ja_TextLevel = "忍耐を持って";
        ch_TextLevel = "忍耐";
        ko_TextLevel = "조금만 참으세요.";    

        ko_TextAnswer = "기다려 보세요. 잠시후 문이 열릴 거예요.";
        ch_TextAnswer = "等一下。过一会儿门就被开。";
        ja_TextAnswer = "ただ待ってください。 しばらくするとドアが開きます";
        pr_TextAnswer = "Simplesmente espera. A porta se abre daqui um pouco.";
        gr_TextAnswer = "Warte einfach! Die Tür wird später aufgemacht werden.";
        sp_TextAnswer = "Espera un poco. La puerta se abrirá poco después.";
        fr_TextAnswer = "Attends tout-court. La porte s’ouvre après un certain temps.";
        ru_TextAnswer = "Просто подожди. Дверь откроется спустя некоторое время.";
        en_TextAnswer = "Just wait. The door will open after some time.";
        it_TextAnswer = "Semplicemente aspetta. La porta si apre dopo un po' di tempo.";
    }

    /// <summary>
    /// Level 4 starts FreezPlayer, whose loop never exits on its own, so it runs as long as this
    /// component keeps running coroutines.
    /// </summary>
    void LevelFrizPlayer()
    {
        StartCoroutine(FreezPlayer());

        ru_TextLevel = "Мы теряем управление!";
        en_TextLevel = "We're losing control!";
        it_TextLevel = "Stiamo perdendo il controllo!";
        fr_TextLevel = "On perd la commande!";
        sp_TextLevel = "¡Estamos perdiendo el control!";
        gr_TextLevel = "Wir verlieren die Kontrolle!";
        pr_TextLevel = "Estamos a perder o controlo!";
        ja_TextLevel = "私たちはコントロールを失っている！";
        ch_TextLevel = "我们失灵操纵！";
        ko_TextLevel = "관리를 잃어버리고 있습니다.";    

        ko_TextAnswer = "문제는 버튼이 보이지 않게 되고 있습니다.";
        ch_TextAnswer = "复杂只是按键成为看不见的。";
        ja_TextAnswer = "難しいのは、ボタンが見えなくなることです。";
        pr_TextAnswer = "A cumplicidade concerne apenas em fato de teclas se passarem a ser invisíveis.";
        gr_TextAnswer = "Die Schwierigkeit ist darin, dass die Buttons unsichtbar werden.";
        sp_TextAnswer = "La dificultad está sólo en que los botones se vuelven invisibles.";
        fr_TextAnswer = "La difficulté consiste en ce que les boutons deviennent invisibles.";
        ru_TextAnswer = "Сложность лишь в том, что кнопки становятся невидимыми.";
        en_TextAnswer = "The difficulty is that the buttons become invisible.";
        it_TextAnswer = "La difficoltà è nel fatto che i pulsanti diventano invisibili.";
    }

    /// <summary>
    /// Switches on the Light object, sets a white background, and pushes both door sprites to order
    /// -2. It then hides the renderers of the level root and of children 1, 2, 4/0, 4/1, 5/0 to 5/2
    /// and 7, and raises the player and key to order 7. These indices must match the Level
    /// hierarchy.
    /// </summary>
    void LevelLightOff()
    {
        Light.SetActive(true);
        MainCamera.backgroundColor = colorWhite;
        Door.transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = -2;
        Door.transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = -2;
        Level.GetComponent<SpriteRenderer>().enabled = false;
        Level.transform.GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
        Level.transform.GetChild(2).GetComponent<SpriteRenderer>().enabled = false;
        Level.transform.GetChild(4).GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
        Level.transform.GetChild(4).GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
        Level.transform.GetChild(5).GetChild(0).GetComponent<SpriteRenderer>().enabled = false;
        Level.transform.GetChild(5).GetChild(1).GetComponent<SpriteRenderer>().enabled = false;
        Level.transform.GetChild(5).GetChild(2).GetComponent<SpriteRenderer>().enabled = false;
        Level.transform.GetChild(7).GetComponent<SpriteRenderer>().enabled = false;
        Player.gameObject.GetComponent<SpriteRenderer>().sortingOrder = 7;
        Key.GetComponent<SpriteRenderer>().sortingOrder = 7;        

        ru_TextLevel = "Надеюсь, ты помнишь дорогу?";
        en_TextLevel = "Do you know the way?";
        it_TextLevel = "Spero che tu ti ricordi la strada?";
        fr_TextLevel = "J’espère que tu te souvienne de la route?";
        sp_TextLevel = "¿Espero que recuerdes el camino?";
        gr_TextLevel = "Ich hoffe, dass du den Weg nicht vergisst!";
        pr_TextLevel = "Espero que lembra o caminho?";
        ja_TextLevel = "あなたは道を覚えています？";
        ch_TextLevel = "希望你记得路？";
        ko_TextLevel = "길은 잘 기억하죠?";

        ko_TextAnswer = "기억으로 길을 완성해 보세요. 힘들며 레벨을 건너뛸 수 있습니다.";
        ch_TextAnswer = "凭着记忆通过地图。\n如果太难，就透过关卡。";
        ja_TextAnswer = "憶記に地図を渡す。 それが難しい場合に、\nレベルをスキップしてください。";
        pr_TextAnswer = "Passar o roteiro com memória. Caso for muito complicado - deixe o nível.";
        gr_TextAnswer = "Geh die Karte aus dem Gedächtnis durch! Wenn das zu schwer ist, lies das Level fort!";
        sp_TextAnswer = "Camina por el mapa de memoria. Si no puedes manejarlo - sáltate del nivel.";
        fr_TextAnswer = "Passe la carte de mémoire. S’il est compliqué, fais sauter le niveau.";
        ru_TextAnswer = "Пройди карту по памяти. Если слишком сложно - пропусти уровень.";
        en_TextAnswer = "Complete the level from memory. So hard? Skip the level.";
        it_TextAnswer = "Completa la mappa a memoria. Se è troppo difficile - salta il livello.";
    }

    /// <summary>
    /// Enables the CameraShake component, which must already be on the main camera, since it is
    /// fetched rather than added.
    /// </summary>
    void LevelCameraShake()
    {
        MainCamera.GetComponent<CameraShake>().enabled = true;

        ru_TextLevel = "Брат, только держись!";
        en_TextLevel = "Just hang on!";
        it_TextLevel = "Un terremoto!";
        fr_TextLevel = "Tremblement de terre!";
        sp_TextLevel = "¡Terremoto!";
        gr_TextLevel = "Beben!";
        pr_TextLevel = "Terramoto!";
        ja_TextLevel = "地震！";
        ch_TextLevel = "地震！";
        ko_TextLevel = "지진!";        

        ko_TextAnswer = "어지러워지며 - 레벨을 건너뛸 수 있습니다.";
        ch_TextAnswer = "如果颠簸的晕眩，就透过关卡";
        ja_TextAnswer = "揺らされた場合 に レベルをスキップします。";
        pr_TextAnswer = "Caso ficar embalado - deixe o nível.";
        gr_TextAnswer = "Wenn du seekrank wurde, lies das Level fort!";
        sp_TextAnswer = "Si tienes muchas náuseas - sáltate del nivel.";
        fr_TextAnswer = "Si tu as le mal des mouvements, fais sauter le niveau.";
        ru_TextAnswer = "Если укачало - пропусти уровень.";
        en_TextAnswer = "Were you sick? Skip the level.";
        it_TextAnswer = "Se ti dà fastidio, salta il livello.";
    }

    /// <summary>
    /// Level 7 hides the single key, shows the KeyForKeys set, and moves KeyPos to slot 2.
    /// </summary>
    void LevelKeys()
    {
        Key.SetActive(false);
        KeyForKeys.SetActive(true);
        KeyPos.transform.position = positionKey[2].position;

        ru_TextLevel = "Не устал ещё?";
        en_TextLevel = "Already got tired?";
        it_TextLevel = "Non sei ancora stanco?";
        fr_TextLevel = "Pas encore fatiqué?";
        sp_TextLevel = "¿Estas cansado?";
        gr_TextLevel = "Bist du schon müde?";
        pr_TextLevel = "Ainda tens forças?";
        ja_TextLevel = "まだ疲れていない？";
        ch_TextLevel = "累不累？";
        ko_TextLevel = "피곤합니까?";         

        ko_TextAnswer = "다섯 번째의 열쇠를 사용 후 문이 열릴 겁니다.";
        ch_TextAnswer = "第5把钥匙以后门被开。";
        ja_TextAnswer = "5キーの後にドアが開きます。";
        pr_TextAnswer = "A porta se abrirá depois de quinta chave.";
        gr_TextAnswer = "Die Tür wird nach dem fünften Schlüssel aufgemacht werden.";
        sp_TextAnswer = "La puerta abrirá después de cinco llaves.";
        fr_TextAnswer = "La porte s’ouvre après la cinquème clef.";
        ru_TextAnswer = "Дверь откроется после пятого ключа.";
        en_TextAnswer = "The door will open after fifth keys.";
        it_TextAnswer = "La porta si aprirà dopo la quinta chiave.";
    }

    /// <summary>
    /// Level 23 adds DragAndDrop to the player and freezes its rigidbody in X, Y and rotation so
    /// physics does not move it. It also shrinks its collider, stops its Animator and disables the
    /// controller so input no longer drives it. The player is set to y = 0.332 at its current x,
    /// the exit collider is widened and shifted left, and the key goes to slot 10.
    /// </summary>
    void LevelDragAndDropForPlayer()
    {
        Player.gameObject.AddComponent<DragAndDrop>();
        Player.gameObject.GetComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezeRotation |
            RigidbodyConstraints2D.FreezePositionX | RigidbodyConstraints2D.FreezePositionY;
        Player.gameObject.GetComponent<BoxCollider2D>().size = new Vector2(0.3256088f, 0.5061738f);
        Player.gameObject.GetComponent<BoxCollider2D>().offset = new Vector2(-0.0027754f, 0.01048541f);
        Player.gameObject.GetComponent<Animator>().enabled = false;
        Player.enabled = false;
        Player.gameObject.transform.position = new Vector2(PlayerGameObject.transform.position.x, 0.332f);
        Exit.GetComponent<BoxCollider2D>().size = new Vector2(0.9178125f, 1.259458f);
        Exit.GetComponent<BoxCollider2D>().offset = new Vector2(-0.2981615f, 0);
        KeyPos.transform.position = positionKey[10].position;

        ru_TextLevel = "Возьми себя в руки!";
        en_TextLevel = "Pull yourself together!";
        it_TextLevel = "Sii risoluto!";
        fr_TextLevel = "Prend ton calme!";
        sp_TextLevel = "¡Compórtate, por favor!";
        gr_TextLevel = "Riess die Knochen zusammen!";
        pr_TextLevel = "Concentra-se!";
        ja_TextLevel = "一緒に体を動かします！";
        ch_TextLevel = "沉住气！";
        ko_TextLevel = "정신 차리세요!";     

        ko_TextAnswer = "캐릭터를 손가락으로 눌러서 잡고 나가는 곳으로 옮겨 보세요.";
        ch_TextAnswer = "用手指按和按着人物搬他到出口";
        ja_TextAnswer = "あなたの指で人物を押し続け、それを出口にドラッグします。";
        pr_TextAnswer = "Pressionar e manter a personagem com o dedo, deslocando à saída.";
        gr_TextAnswer = "Klick die Spielfigur an, halte sie mit dem Finger und zieh sie zum Abgang nach!";
        sp_TextAnswer = "Presiona el personaje y manténgalo con el dedo para arrastrarlo hacia a la salida.";
        fr_TextAnswer = "Clique et retiens par le doigt le personnage pour le traîner vers la sortie.";
        ru_TextAnswer = "Нажми и удерживай персонажа пальцем и перетащи его к выходу.";
        en_TextAnswer = "Push and hold the character with your finger and drag it to the exit.";
        it_TextAnswer = "Premi e tieni premuto il personaggio con il dito e trascinalo verso l'uscita.";
    }

    /// <summary>
    /// Level 8 makes DoorClose the door clip and plays it immediately, so the closing starts with
    /// the level. CopyPlayer rewinds the clip after each death. The key swaps KeyOpenDoor for
    /// KeyDestroy and starts at slot 6.
    /// </summary>
    void LevelDoorCloseToTime()
    {
        doorAnimPlay = "DoorClose";        
        KeyPos.transform.position = positionKey[6].position;
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;
        Door.GetComponent<Animation>().Play(doorAnimPlay);
        
        ru_TextLevel = "Быстрее! Быстрее! Быстрее!";
        en_TextLevel = "Go! Go! Go!";
        it_TextLevel = "Più veloce! Più veloce! Più veloce!";
        fr_TextLevel = "Plus vite! Plus vite! Plus vite!";
        sp_TextLevel = "¡Rápido! ¡Rápido! ¡Rápido!";
        gr_TextLevel = "Schneller! Schneller! Schneller!";
        pr_TextLevel = "Mais rápido! Mais rápido! Mais rápido!";
        ja_TextLevel = "もっと早く！もっと早く！もっと早く！";
        ch_TextLevel = "快点儿！快点儿！快点儿！";
        ko_TextLevel = "빨리!빨리!빨리!"; 

        ko_TextAnswer = "레벨이 시작되자마자 뛰어가세요.";
        ch_TextAnswer = "一关卡开始就跑。";
        ja_TextAnswer = "レベルが始まるとすぐに実行してください。";
        pr_TextAnswer = "Corre logo quando o nível começar.";
        gr_TextAnswer = "Sobald das Level beginnt, lief gleich!";
        sp_TextAnswer = "Corre en cuanto se empieza el nivel.";
        fr_TextAnswer = "Cours tout de suite, dès le commencement du niveau.";
        ru_TextAnswer = "Лайфхак: беги сразу, как только начался уровень.";
        en_TextAnswer = "Lifehack: run immediately as soon as the level started.";
        it_TextAnswer = "Corri appena inizia il livello.";
    }

    /// <summary>
    /// Level 22 rescales the left wall's Wall child and activates the wall. CopyPlayer returns it
    /// to x = -4.55 after each death.
    /// </summary>
    void LevelWallActive()
    {
        WallLeft.transform.FindChild("Wall").transform.localScale = new Vector3(24.75f, 18, 12.92231f);
        WallLeft.SetActive(true);

        ru_TextLevel = "За тобой уже выехали!";
        en_TextLevel = "It moves!";
        it_TextLevel = "Si muove!";
        fr_TextLevel = "Ça mouve!";
        sp_TextLevel = "¡Está moviendo!";
        gr_TextLevel = "Es bewegt sich!";
        pr_TextLevel = "Está se mover!";
        ja_TextLevel = "動いている！";
        ch_TextLevel = "它移动！";
        ko_TextLevel = "이것은 움직입니다!"; 

        ko_TextAnswer = "레벨이 시작되자마자 뛰어가세요.";
        ch_TextAnswer = "一关卡开始就跑。";
        ja_TextAnswer = "レベルが始まるとすぐに実行してください。";
        pr_TextAnswer = "Corre logo quando o nível começar.";
        gr_TextAnswer = "Sobald das Level beginnt, lief gleich!";
        sp_TextAnswer = "Corre en cuanto se empieza el nivel.";
        fr_TextAnswer = "Cours tout de suite, dès le commencement du niveau.";
        ru_TextAnswer = "Лайфхак: беги сразу, как только начался уровень.";
        en_TextAnswer = "Lifehack: run immediately as soon as the level started.";
        it_TextAnswer = "Corri appena inizia il livello.";
    }

    /// <summary>
    /// Level 38 hides the real door and shows DoorCopyDragAndDrop in its place. The key starts at
    /// slot 4 and swaps KeyOpenDoor for KeyDestroy.
    /// </summary>
    void LevelDragAndDropDoor()
    {
        Door.SetActive(false);
        DoorCopyDragAndDrop.SetActive(true);
        KeyPos.transform.position = positionKey[4].position;
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;

        ru_TextLevel = "Осторожно! Дверь не закреплена!";
        en_TextLevel = "Attention! The door isn't fixed!";
        it_TextLevel = "Attenzione! La porta non è fissata!";
        fr_TextLevel = "Prudence! La porte n’est pas fixée!";
        sp_TextLevel = "¡Cuidado! ¡La puerta no \nes asegurada!";
        gr_TextLevel = "Sei vorsichtig! Die Tür ist \nnicht befestigt!";
        pr_TextLevel = "Cuidado! A porta não está afixada!";
        ja_TextLevel = "注意！ ドアは固定されていません！";
        ch_TextLevel = "小心！门不固定住的！";
        ko_TextLevel = "조심히! 문은 고정되지 않습니다!"; 

        ko_TextAnswer = "문을 손가락으로 눌러서 잡고 출구를 막지 않은 곳으로 옮겨 보세요.";
        ch_TextAnswer = "用手指按和按着门搬它不堵住出口。";
        ja_TextAnswer = "あなたの指でドアを押し続けて、\nそれが出口を塞がないようにドラッグします。";
        pr_TextAnswer = "Pressionar e manter a porta com o dedo, deslocando de forma a libertar a saída.";
        gr_TextAnswer = "Klick die Tür an, halte sie mit dem Finger und zieh sich nach, sodass sie den Abgang nicht verlegt.";
        sp_TextAnswer = "Presiona y mantenga la pared con el dedo, arrástrala de manera que no obstruye la salida.";
        fr_TextAnswer = "Clique et retiens la porte par le doigt, puis traîne-la de faҫon qu’elle ne barre pas la sortie.";
        ru_TextAnswer = "Нажми и удерживай дверь пальцем и перетащи её так, чтобы не преграждала выход.";
        en_TextAnswer = "Push and hold the door with your finger and drag it to open the exit.";
        it_TextAnswer = "Premi e mantieni la porta con un dito e trascinala in modo da non bloccare la via d'uscita.";
    }

    /// <summary>
    /// Level 33 sets the player's gravity flag and replaces the jump button with the gravity
    /// button.
    /// </summary>
    void LevelGravity()
    {
        Player.gravity = true;        
        Joystick.Button_Jump.gameObject.SetActive(false);
        Joystick.Button_Gravity.gameObject.SetActive(true);

        ru_TextLevel = "Мечтал ли ты стать космонавтом?";
        en_TextLevel = "Wanna be an astronaut?";
        it_TextLevel = "Hai mai sognato di diventare \nun astronauta?";
        fr_TextLevel = "As-tu rêvé de devenir cosmonaute?";
        sp_TextLevel = "¿Siempre quisiste ser astronauta?";
        gr_TextLevel = "Hast du geträumt, Kosmonaut \nzu werden?";
        pr_TextLevel = "Sonhaste de ser um cosmonauta?";
        ja_TextLevel = "あなたは宇宙飛行士になることを夢見ましたか？";
        ch_TextLevel = "你梦想过当航天员吗？";
        ko_TextLevel = "우주 비행사가 되기를 꿈꿨습니까?";     

        ko_TextAnswer = "위험한 곳에서 평형을 유지하기 위해서 점프로 캐릭터의  방향을 바꿀 수 있습니다.";
        ch_TextAnswer = "为了在危险的地段保持平衡，\n用跳跃换人物的运动方向。";
        ja_TextAnswer = "躍進の助けを借りて、人物の動きの方向を変えて、地図の危険な部分にバランスを保ちます。";
        pr_TextAnswer = "Com salto pode alterar a direção de movimento da personagem a fim de manter equilíbrio nos troços perigosos do roteiro.";
        gr_TextAnswer = "Wechsel die Richtung der Spielfigur mit dem Sprung, um die Bilanz auf den gefährlichen Spielzonen zu erhalten.";
        sp_TextAnswer = "Cambia la dirección de los movimientos del personaje con el salto para mantener el balanceo en las partes peligrosas del mapa.";
        fr_TextAnswer = "À l’aide des sauts change le mouvement du personnage pour tenir l'équilibre dans les secteurs dangereux de la carte.";
        ru_TextAnswer = "С помощью прыжка меняй направление движения персонажа, чтобы сохранять баланс на опасных участках карты.";
        en_TextAnswer = "Change the direction pushing the button \"jump` to keep balance on the dangerous parts of the level.";
        it_TextAnswer = "Utilizzando un salto inverti la direzione del movimento del personaggio per mantenere l'equilibrio sui tratti pericolosi della mappa.";
    }

    /// <summary>
    /// Level 47 moves Exit to x = -4.069 and makes its collider 3.45 tall, keeping its width. It
    /// also removes Spine's BoxCollider2D and lifts KeyPos to y = 4 above the key's x. CopyPlayer
    /// skips key restoration for this level.
    /// </summary>
    void LevelSecret()
    {
        Exit.transform.position = new Vector2(-4.069f, Exit.transform.position.y);
        Exit.GetComponent<BoxCollider2D>().size = new Vector2(Exit.GetComponent<BoxCollider2D>().size.x, 3.45f);
        Destroy(Spine.GetComponent<BoxCollider2D>());
        KeyPos.transform.position = new Vector3(Key.transform.position.x, 4, Key.transform.position.z);

        ru_TextLevel = "Всегда есть запасной выход";
        en_TextLevel = "There is always an emergency exit.";
        it_TextLevel = "C'è sempre un'uscita di sicurezza";
        fr_TextLevel = "Il y a toujours une sortie de secours";
        sp_TextLevel = "Siempre tienes una ruta \nde escape";
        gr_TextLevel = "Es gibt immer einen Notausgang.";
        pr_TextLevel = "Sempre haja uma saída \nde emergência";
        ja_TextLevel = "常に緊急の出口があります";
        ch_TextLevel = "总是有备用出口";
        ko_TextLevel = "비상문이 있습니다."; 

        ko_TextAnswer = "`비상문\" 화면의 왼쪽 하단 모서리에 있습니다.";
        ch_TextAnswer = "`备用出口\"在左下角。";
        ja_TextAnswer = "「緊急の出口」は左下隅にあります。";
        pr_TextAnswer = "A \"saída de emergência` se encontra no canto inferior esquerdo.";
        gr_TextAnswer = "Der \"Notausgang` befindet sich in der unteren linken Ecke.";
        sp_TextAnswer = "\"La Ruta de Escape` está en la esquina inferior izquierda.";
        fr_TextAnswer = "\"La sortie de secours` se trouve en bas du coins gauche.";
        ru_TextAnswer = "\"Запасной выход` находится в левом нижнем углу.";
        en_TextAnswer = "The \"emergency exit` is in the lower left corner.";
        it_TextAnswer = "\"L'uscita di sicurezza` si trova nell'angolo in basso a sinistra.";
    }

    /// <summary>
    /// Level 34 shows the star panel the first time, and fixes the key in place with a fully frozen
    /// Rigidbody2D. KeyPos becomes draggable with its own trigger collider and starts at slot 3.
    /// CopyPlayer returns KeyPos there when the key sprite is disabled.
    /// </summary>
    void LevelDragAndDropKey()
    {
        CanvasStarMethod();
        Key.AddComponent<Rigidbody2D>().constraints = RigidbodyConstraints2D.FreezePositionX |
            RigidbodyConstraints2D.FreezePositionY | RigidbodyConstraints2D.FreezeRotation;  
        // Layer 2 is Unity's built-in Ignore Raycast layer.
        Key.gameObject.layer = 2;
        KeyPos.AddComponent<DragAndDrop>();
        KeyPos.AddComponent<BoxCollider2D>();
        KeyPos.GetComponent<BoxCollider2D>().offset = new Vector2(-0.00154f, 0.025f);
        KeyPos.GetComponent<BoxCollider2D>().size = new Vector2(0.71f, 0.666f);
        KeyPos.GetComponent<BoxCollider2D>().isTrigger = true;
        KeyPos.transform.position = positionKey[3].position;
        // The tags are swapped: the player is tagged Finish and the door's first child is tagged
        // Player. Anything that looks up the Player tag now finds the door. Levels 10 and 30 use
        // the same swap.
        Player.gameObject.tag = "Finish";
        Door.transform.GetChild(0).tag = "Player";

        ru_TextLevel = "Да возьми уже этот ключ!";
        en_TextLevel = "Just do it! Take this key!";
        it_TextLevel = "Sì, prendi questa chiave!";
        fr_TextLevel = "Prends-donc cette clef!";
        sp_TextLevel = "¡Pero toma esta llave, por favor!";
        gr_TextLevel = "Nimm doch endlich diesen Schlüssel!";
        pr_TextLevel = "Pegar a chave!";
        ja_TextLevel = "はい、既にこのキーを取る！";
        ch_TextLevel = "究竟带这把钥匙！";
        ko_TextLevel = "이 열쇠를 빨리 가지고 가세요!"; 

        ko_TextAnswer = "손가락으로 눌러서 잡고 문으로 옮겨 보세요.";
        ch_TextAnswer = "用手指按和按着钥匙搬它到门！";
        ja_TextAnswer = "あなたの指でキーを押して、\nドアにドラッグしてください！";
        pr_TextAnswer = "Pressionar e manter a chave com o dedo, deslocando para junto com a porta!";
        gr_TextAnswer = "Klick den Schlüssel an, halte ihn mit dem Finger und zieh ihn zur Tür nach!";
        sp_TextAnswer = "¡Presiona y mantenga la llave con el dedo para arrastrarla a la pared!";
        fr_TextAnswer = "Clique et retiens la clef par le doigt, puis traîne-la vers la porte!";
        ru_TextAnswer = "Нажми и удерживай ключ пальцем, перетащи его к двери, и скажи \"Сим-сим, откройся!` :) ";
        en_TextAnswer = "Push and hold the key with your finger and drag it to the door.";
        it_TextAnswer = "Premi e tieni premuto la chiave con il dito, trascinala verso la porta!";
    }

    /// <summary>
    /// Level 35 turns on twoJump and sets countJump to 2. CopyPlayer sets countJump back to 2 after
    /// each death.
    /// </summary>
    void LevelTwoJump()
    {
        KeyPos.transform.position = positionKey[4].position;
        Player.twoJump = true;
        Player.countJump = 2;

        ru_TextLevel = "Твои силы ограничены";
        en_TextLevel = "All we need is a jump.";
        it_TextLevel = "Le tue forze sono limitate";
        fr_TextLevel = "Tes forces sont limitées";
        sp_TextLevel = "Tus fuerzas son limitadas";
        gr_TextLevel = "Deine Kräfte sind begrenzt.";
        pr_TextLevel = "Suas forças estão limitadas";
        ja_TextLevel = "あなたの力は限られています";
        ch_TextLevel = "你的力气很有限";
        ko_TextLevel = "당신의 힘에는 한계가 있습니다."; 

        ko_TextAnswer = "점프는 한 레벨에 두번만 이용할 수 있는데 허비하지 마세요";
        ch_TextAnswer = "你能只用跳跃两次每个关卡，所以不费跳跃。";
        ja_TextAnswer = "あなたは、レベルの間にわずか2回ジャンプを使うことができます。だからそれを浪費しないでください。";
        pr_TextAnswer = "O salto pode ser usado somente duas vezes por nível, assim não gasta força em vão.";
        gr_TextAnswer = "Du kannst den Sprung nur zweimal pro Level benutzen, deshalb verschwend ihn nicht.";
        sp_TextAnswer = "Puedes usar el salto sólo dos veces al nivel, por eso no lo malgastes.";
        fr_TextAnswer = "Tu peus utiliser le saut deux fois pendant un niveau, donc, il faut pas les gâcher.";
        ru_TextAnswer = "Ты можешь использовать прыжок только два раза за уровень, так что не трать понапрасну.";
        en_TextAnswer = "You have just two jumps, think before use it!";
        it_TextAnswer = "Puoi utilizzare il salto solo due volte per ogni livello, per questo non sprecare fiato.";
    }

    /// <summary>
    /// Level 6 mirrors the level root by setting its x scale to -1. It then negates the door's x (a
    /// door at x = 3.1 ends at x = -3.1), places the player at slot 2 and the exit at x = -4.38.
    /// DoorOpenContra becomes the clip treated as opening.
    /// </summary>
    void LevelContra()
    {
        LevelSettings.doorAnimPlay = "DoorOpenContra";
        Level.transform.localScale = new Vector3(-1, Level.transform.localScale.y, Level.transform.localScale.z);
        Player.transform.position = positionKey[2].position;
        Door.transform.position = new Vector3(-Door.transform.position.x, Door.transform.position.y, Door.transform.position.z);
        Exit.transform.position = new Vector3(-4.38f, Exit.transform.position.y);

        ru_TextLevel = "Зазеркалье";
        en_TextLevel = "Mirror";
        it_TextLevel = "Specchio";
        fr_TextLevel = "Le miroir";
        sp_TextLevel = "El espejo";
        gr_TextLevel = "Spiegel";
        pr_TextLevel = "Espelho";
        ja_TextLevel = "鏡";
        ch_TextLevel = "镜子";
        ko_TextLevel = "거울"; 

        ko_TextAnswer = "레벨의 내부가 조금 바뀌어져도 완료하기는 그대로입니다.";
        ch_TextAnswer = "关卡的像貌改变了，\n但是通过比以前一样。";
        ja_TextAnswer = "レベルの外観はわずかに変化しましたが、通過は変わりません。";
        pr_TextAnswer = "A aparência do nível se mudou um pouco, mas ordem de passar se manteve.";
        gr_TextAnswer = "Das Aussehen des Levels hat sich ein wenig verändert, sondern der Spiellauf bleibt bisherig.";
        sp_TextAnswer = "El aspecto del nivel ha cambiado un poco, pero su paso sigue siendo lo mismo.";
        fr_TextAnswer = "L’aspect du niveau est changé, mais le passage rest le même.";
        ru_TextAnswer = "Внешний вид уровня немного изменился, но прохождение осталось прежним.";
        en_TextAnswer = "The appearance of the level has changed, but the way is the same.";
        it_TextAnswer = "L'aspetto esterno del livello è cambiato un po', ma il passaggio è rimasto lo stesso.";
    }

    /// <summary>
    /// Level 18 replaces KeyOpenDoor with KeyTouch and gives it the door and the Flash object. The
    /// key starts at slot 6 with a resized collider; LevelDoorClick uses the same size.
    /// </summary>
    void LevelTouchKey()
    {
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<KeyTouch>().Door = Door;
        Key.GetComponent<KeyTouch>().Flash = this.Flash;
        KeyPos.transform.position = positionKey[6].position;
        Key.GetComponent<BoxCollider2D>().offset = new Vector2(0.00877405f, 0.00712769f);
        Key.GetComponent<BoxCollider2D>().size = new Vector2(0.5025088f, 0.478985f);

        ru_TextLevel = "Ключ дистанционного управления";
        en_TextLevel = "Remote control key";
        it_TextLevel = "Chiave di comando a distanza";
        fr_TextLevel = "La clef de la commande à distance";
        sp_TextLevel = "La llave del control remoto";
        gr_TextLevel = "Fernbedienungschlüssel";
        pr_TextLevel = "Chave de comando à distância";
        ja_TextLevel = "リモコンのキー";
        ch_TextLevel = "远距离操纵键";
        ko_TextLevel = "원격 조종 버튼";        

        ko_TextAnswer = "손가락으로 버튼을 누르며 문이 열릴 겁니다.";
        ch_TextAnswer = "用手指按钥匙和门就被开。";
        ja_TextAnswer = "キーに指で押すと、\nドアが開きます。";
        pr_TextAnswer = "Pressionar a chave com dedo e porta se abrirá.";
        gr_TextAnswer = "Klick den Schlüssel mit dem Finger an und die Tür wird aufgemacht werden.";
        sp_TextAnswer = "Presiona la llave, la puerta se abrirá. ";
        fr_TextAnswer = "Clique la clef par le doigt et la porte s’ouvre.";
        ru_TextAnswer = "Нажми пальцем на ключ и дверь откроется.";
        en_TextAnswer = "Click on the key and the door will open.";
        it_TextAnswer = "Premi il dito sulla chiave e la porta si aprirà.";
    }

    /// <summary>
    /// Level 44 sets both gravity flags on the player and hides the jump button without showing
    /// another in its place.
    /// </summary>
    void LevelGravityUpDown()
    {
        Player.gravity = true;
        Player.gravityUpDown = true;
        Joystick.Button_Jump.gameObject.SetActive(false);

        ru_TextLevel = "Гравитация, бессердечная ты...";
        en_TextLevel = "Oh gravity, thou art a heartless...";
        it_TextLevel = "Perfida di gravità";
        fr_TextLevel = "La gravité méchante";
        sp_TextLevel = "La gravedad mala";
        gr_TextLevel = "Böse Schwerkraft";
        pr_TextLevel = "Gravitação mau";
        ja_TextLevel = "悪の重力";
        ch_TextLevel = "恶的万有引力";
        ko_TextLevel = "곤란한 중력";        

        ko_TextAnswer = "표면을 만지며 중력이 바뀝니다. 가시를 만지지 않게 조심히 하세요. ";
        ch_TextAnswer = "相撞上面的时候，万有引力改变。\n把握时，别碰[到刺。";
        ja_TextAnswer = "表面に衝突すると重力が変化します。 刺を避けるために時間をかけてください。";
        pr_TextAnswer = "A gravitação se altera com choque com superfície. Aproveita o momento para não bater contra espinho.";
        gr_TextAnswer = "Die Schwerkraft verändert sich bei der Bodenberührung. Nutz den Moment, um sich an Dornen nicht stoßen.";
        sp_TextAnswer = "La gravedad cambia al enfrentar con la superficie. Aprovecha el momento y no te golpeas con las espinas.";
        fr_TextAnswer = "La gravité change après la collision avec la surface. Saisie le moment de ne pas se heurter contre les pointes.";
        ru_TextAnswer = "Гравитация меняется при сталкновении с поверхностью. Лови момент, чтобы не удариться об колючки.";
        en_TextAnswer = "Gravity changes when the character reaches the surface. Seize the moment to avoid bumping on thorns.";
        it_TextAnswer = "La gravità varia in caso di collisione con la superficie. Cogli l'attimo, per non urtare sulle spine.";
    }

    /// <summary>
    /// Level 24 starts the key at slot 5, sets velocityY to -0.1, and raises speedRun from the
    /// default 70 to 300, about 4.3 times as fast.
    /// </summary>
    void LevelPlayerSpeed()
    {
        KeyPos.transform.position = positionKey[5].position;
        Player.velocityY = -0.1f;
        Player.speedRun = 300;

        ru_TextLevel = "Лови момент! Лети!";
        en_TextLevel = "I believe I can fly!";
        it_TextLevel = "Cogli l'attimo! Vola!";
        fr_TextLevel = "Saisie le moment favorable! \nCours à toute vitesse!";
        sp_TextLevel = "¡Aprovecha el momento! ¡Vuela!";
        gr_TextLevel = "Nutz den Moment! Flieg!";
        pr_TextLevel = "Aproveita o momento! Voa!";
        ja_TextLevel = "瞬間をキャッチ！ 飛ぶ！";
        ch_TextLevel = "把握时！飞！";
        ko_TextLevel = "순간을 즐기세요! 나세요!"; 

        ko_TextAnswer = "움직이는 것은 떨어지는 것보다 더 빠릅니다. 떨어질때 열쇠로 뛰어가세요. ";
        ch_TextAnswer = "你移动比落下快。\n落下时，向钥匙跑。";
        ja_TextAnswer = "あなたは落ちるよりも速く動く。 落ちるの間に、\nキーに走ってください。";
        pr_TextAnswer = "Estas a se mover mais rápido de que cair. Corre à chave durante a queda.";
        gr_TextAnswer = "Du bewegst dich schneller, als du fällst. Lauf zum Schlüssel während des Absturzes.";
        sp_TextAnswer = "Tú mueves más rápido que caes. Corre a la llave durante la caída.";
        fr_TextAnswer = "Tu mouve plus vite que tu tombe. Cours vers la clef pendant la chute.";
        ru_TextAnswer = "Ты двигаешься быстрее, чем падаешь. Беги к ключу во время падения.";
        en_TextAnswer = "The character moves faster than falls. Run to the key during the fall.";
        it_TextAnswer = "Ti muovi più velocemente che cadi. Corri alla chiave durante la caduta.";
    }

    /// <summary>
    /// Level 30 gives the key a Rigidbody2D with gravityScale 0 and replaces KeyOpenDoor with
    /// KeyAcceleration, which gets the door and Flash. The key's collider becomes solid, it gets
    /// the KeyAnimatorBlesk controller, and it moves to layer 2. The Player and Finish tags are
    /// swapped as in level 34.
    /// </summary>
    void LevelAccelerationKey()
    {
        KeyPos.transform.position = positionKey[6].position;
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<Rigidbody2D>().gravityScale = 0;
        Key.AddComponent<KeyAcceleration>().Door = Door;
        Key.GetComponent<BoxCollider2D>().isTrigger = false;
        Key.GetComponent<Animator>().runtimeAnimatorController = KeyAnimatorBlesk;
        Key.layer = 2;
        Key.GetComponent<KeyAcceleration>().Flash = this.Flash;
        Player.gameObject.tag = "Finish";
        Door.transform.GetChild(0).tag = "Player";

        ru_TextLevel = "А что если наклонить...";
        en_TextLevel = "And what if you tilt...";
        it_TextLevel = "E che se si inclina...";
        fr_TextLevel = "Et si l’on incline...";
        sp_TextLevel = "Y qué va a pasar, si lo inclinas...";
        gr_TextLevel = "Was ist, wenn man neigt...";
        pr_TextLevel = "E se inclinar...";
        ja_TextLevel = "そしてもし何かを傾けるなら...";
        ch_TextLevel = "如果倾斜，怎么样？";
        ko_TextLevel = "숙이면 어떻게 될까요...";

        ko_TextAnswer = "휴대폰을 숙여서 열쇠는 문으로 옮겨 보세요.";
        ch_TextAnswer = "倾斜着手机搬钥匙到门。";
        ja_TextAnswer = "電話を傾けながら、\nキーをドアに移動します。";
        pr_TextAnswer = "Inclinando o aparelho, desloca a chave em direção à porta.";
        gr_TextAnswer = "Neig das Telefon und zieh den Schlüssel zur Tür nach.";
        sp_TextAnswer = "Inclinándose el teléfono, arrastre la llave a la pared.";
        fr_TextAnswer = "En inclinant le téléphone cellulaire, déplace la clef vers la porte.";
        ru_TextAnswer = "Наклоняя телефон, перемещай ключ к двери.";
        en_TextAnswer = "Move the key to the door tilting the phone.";
        it_TextAnswer = "Inclinando il telefono, sposta la chiave verso la porta.";

    }

    /// <summary>
    /// Level 19 zeroes the player's gravity, destroys PlayerController and adds PlayerAcceleration.
    /// Destroy takes effect only at the end of the frame, so the Player reference is still usable
    /// in the following lines. The key set KeyForKeys2 replaces the single key, and the player is
    /// set to y = 0.332.
    /// </summary>
    void LevelAccelerationPlayer()
    {
        Player.Rigidbody.gravityScale = 0;
        Destroy(Player.GetComponent<PlayerController>());
        Player.gameObject.AddComponent<PlayerAcceleration>();
        Key.SetActive(false);
        KeyForKeys2.SetActive(true);
        KeyPos.transform.position = positionKey[5].position;
        Player.gameObject.transform.position = new Vector2(PlayerGameObject.transform.position.x, 0.332f);

        ru_TextLevel = "Тут надо пошевелиться";
        en_TextLevel = "Move your body!";
        it_TextLevel = "Qui bisogna muoversi";
        fr_TextLevel = "Ici il faut se dépêcher";
        sp_TextLevel = "Tienes que moverte";
        gr_TextLevel = "Hier muss man sich rühren";
        pr_TextLevel = "Aqui se deve mexer";
        ja_TextLevel = "騒ぎがなければならない";
        ch_TextLevel = "这儿要微动";
        ko_TextLevel = "이제는 좀 빨리 해야 합니다.";   

        ko_TextAnswer = "휴대폰을 숙여서 캐릭터를 지도에서 옮겨 보세요.";
        ch_TextAnswer = "倾斜着手机在地图上搬人物";
        ja_TextAnswer = "電話を傾けながら、地図によるとプレイヤーを移動します。";
        pr_TextAnswer = "Inclinando o telefone desloca a personagem pelo roteiro.";
        gr_TextAnswer = "Neig das Telefon und zieh die Spielfigur durch die Karte.";
        sp_TextAnswer = "Inclinándose el teléfono, arrastre el jugador por el mapa.";
        fr_TextAnswer = "En inclinant le téléphone cellulaire, déplace le joueur sur la carte.";
        ru_TextAnswer = "Наклоняя телефон, перемещай игрока по карте.";
        en_TextAnswer = "Move the character to the door tilting the phone.";
        it_TextAnswer = "Inclinando il telefono, sposta il giocatore sulla mappa.";
    }

    /// <summary>
    /// Level 31 hides level child 0, turns off the colliders of children 1 and 2, shows child 3,
    /// and sets velocityY to -1.
    /// </summary>
    void LevelAFall()
    {
        Level.transform.GetChild(0).gameObject.SetActive(false);
        Level.transform.GetChild(1).gameObject.GetComponent<BoxCollider2D>().enabled = false;
        Level.transform.GetChild(2).gameObject.GetComponent<BoxCollider2D>().enabled = false;
        Level.transform.GetChild(3).gameObject.SetActive(true);
        Player.velocityY = -1;

        ru_TextLevel = "Свободное падение";
        en_TextLevel = "Free fall";
        it_TextLevel = "Caduta libera";
        fr_TextLevel = "La chute libre";
        sp_TextLevel = "La caída libre";
        gr_TextLevel = "Freifall";
        pr_TextLevel = "Queda livre";
        ja_TextLevel = "自由落下";
        ch_TextLevel = "自由下落";
        ko_TextLevel = "자유 낙하";        

        ko_TextAnswer = "힘들죠? 레벨을 건너뛸 수 있습니다.";
        ch_TextAnswer = "难吗？透过关卡";
        ja_TextAnswer = "それは難しいですか？ レベルをスキップします。";
        pr_TextAnswer = "É complicado? Deixe o nível.";
        gr_TextAnswer = "Ist das schwer? Lies das Level fort!";
        sp_TextAnswer = "¿Difícil? Sáltate del nivel.";
        fr_TextAnswer = "Compliqué? Fais sauter le niveau.";
        ru_TextAnswer = "Кажется сложным? Пропусти уровень.";
        en_TextAnswer = "Seems complicated? Skip the level.";
        it_TextAnswer = "È difficile? Salta il livello.";
    }

    /// <summary>
    /// Level 26 leaves the jump button visible but disables its EventTrigger. Jumping then goes
    /// through ClickPlayerToJump, which is given the controller.
    /// </summary>
    void LevelWithoutLeap()
    {
        Joystick.Button_Jump.GetComponent<UnityEngine.EventSystems.EventTrigger>().enabled = false;
        Player.gameObject.AddComponent<ClickPlayerToJump>().PlayerController = Player;

        ru_TextLevel = "В тебе есть скрытый талант!";
        en_TextLevel = "You have hidden talents";
        it_TextLevel = "Hai un talento nascosto!";
        fr_TextLevel = "Tu as un talent caché!";
        sp_TextLevel = "¡Tienes un talento oculto!";
        gr_TextLevel = "Du hast ein geheimes Talent.";
        pr_TextLevel = "Tens um talento escondido!";
        ja_TextLevel = "あなたには隠された才能があります！";
        ch_TextLevel = "你是藏龙卧虎！";
        ko_TextLevel = "자신의 숨겨진 재능이 있습니다!";         

        ko_TextAnswer = "캐릭터를 손가락으로 누르면 뛰어내릴 수 있습니다. ";
        ch_TextAnswer = "为跳跃用手指按人物";
        ja_TextAnswer = "ジャンプするには、\nプレイヤーに指を押してください。";
        pr_TextAnswer = "Para saltar pressionar o jogador com o dedo.";
        gr_TextAnswer = "Klick die Spielfigur mit dem Finger an, um zu springen.";
        sp_TextAnswer = "Para saltar presiona el jugador con el dedo.";
        fr_TextAnswer = "Clique le joueur par le doigt pour faire sauter.";
        ru_TextAnswer = "Нажимай пальцем на игрока, чтобы прыгать.";
        en_TextAnswer = "Click on the character to jump.";
        it_TextAnswer = "Premi il dito sul giocatore, per saltare.";
    }

    /// <summary>
    /// Level 25 starts the key at slot 4 with KeyDestroy instead of KeyOpenDoor. It adds
    /// ClickDoorOpen and a trigger collider to the door's first child and resizes the key's
    /// collider. CopyPlayer closes the door again when its first child's y scale is not 1.
    /// </summary>
    void LevelDoorClick()
    {
        Destroy(Key.GetComponent<KeyOpenDoor>());
        KeyPos.transform.position = positionKey[4].position;
        Door.transform.GetChild(0).gameObject.AddComponent<ClickDoorOpen>();
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;
        var doorCollider = Door.transform.GetChild(0).gameObject.AddComponent<BoxCollider2D>();
        doorCollider.isTrigger = true;
        doorCollider.offset = new Vector2(-0.0915f, 0f);
        doorCollider.size = new Vector2(0.7329f, 1.271169f);
        Key.GetComponent<BoxCollider2D>().offset = new Vector2(0.00877405f, 0.00712769f);
        Key.GetComponent<BoxCollider2D>().size = new Vector2(0.5025088f, 0.478985f);

        ru_TextLevel = "А ларчик просто открывался";
        en_TextLevel = "Open the door!";
        it_TextLevel = "Apri la porta";
        fr_TextLevel = "Ouvre la porte";
        sp_TextLevel = "Abre la puerta";
        gr_TextLevel = "Mach die Tür auf!";
        pr_TextLevel = "Abrir a porta";
        ja_TextLevel = "ドアを開く";
        ch_TextLevel = "开门";
        ko_TextLevel = "문을 열어 보세요."; 

        ko_TextAnswer = "문을 누르면 문이 열릴 겁니다.";
        ch_TextAnswer = "一按门它就被开";
        ja_TextAnswer = "ドアをクリックすると、\nドアが開きます。";
        pr_TextAnswer = "Pressionar a porta para a abrir.";
        gr_TextAnswer = "Klick die Tür an und sie wird aufgemacht werden.";
        sp_TextAnswer = "Presiona la puerta, y se abrirá.";
        fr_TextAnswer = "Clique la porte et elle s’ouvre.";
        ru_TextAnswer = "Нажми на дверь, и она откроется.";
        en_TextAnswer = "Click on the door and it will open.";
        it_TextAnswer = "Premi sulla porta, e si aprirà.";
    }

    /// <summary>
    /// Level 17 sets captions only; this method changes no scene object.
    /// </summary>
    void LevelCameraFar()
    {
        ru_TextLevel = "Нужен бинокль";
        en_TextLevel = "You need glasses";
        it_TextLevel = "Hai bisogno di un binocolo";
        fr_TextLevel = "On a besoin de la jumelle";
        sp_TextLevel = "Necesitas prismáticos";
        gr_TextLevel = "Man braucht ein Fernglas.";
        pr_TextLevel = "Precisa de um binóculo";
        ja_TextLevel = "双眼鏡は必要です";
        ch_TextLevel = "需要望远镜";
        ko_TextLevel = "쌍안경을 필요합니다.";       

        ko_TextAnswer = "너무 크죠? 레벨을 건너뛸 수 있습니다";
        ch_TextAnswer = "看不见吗？透过关卡";
        ja_TextAnswer = "何も見えない？ レベルをスキップします。";
        pr_TextAnswer = "Nada se vê? Deixe o nível.";
        gr_TextAnswer = "Sieht man nichts? Lies das Level fort!";
        sp_TextAnswer = "¿No ves nada? Sáltate del nivel.";
        fr_TextAnswer = "On ne voit rien? Fais sauter le niveau.";
        ru_TextAnswer = "Ничего не видно? Пропусти уровень.";
        en_TextAnswer = "Too small? Skip the level.";
        it_TextAnswer = "Non si vede nulla? Salta il livello.";
    }

    /// <summary>
    /// Level 9 adds CameraToPlayer to the main camera and gives it the player's GameObject.
    /// </summary>
    void LevelCameraClose()
    {
        MainCamera.gameObject.AddComponent<CameraToPlayer>().Player = Player.gameObject;
        ru_TextLevel = "Версия для слабовидящих";
        en_TextLevel = "Version for visually impaired";
        it_TextLevel = "Versione per ipovedenti";
        fr_TextLevel = "La version pour la vue faible";
        sp_TextLevel = "La versión para las personas \ncon discapacidad visual";
        gr_TextLevel = "Die Version für Sehbehinderte.";
        pr_TextLevel = "Versão para deficientes \ncom visão";
        ja_TextLevel = "視覚障害者のためのバージョン";
        ch_TextLevel = "为视力差的版";
        ko_TextLevel = "약시 장애인들의 버전";
        

        ko_TextAnswer = "너무 크죠? 레벨을 건너뛸 수 있습니다";
        ch_TextAnswer = "太大字吗？ 透过关卡";
        ja_TextAnswer = "大きすぎますか？ レベルをスキップします。";
        pr_TextAnswer = "É demasiado grande? Deixe o nível.";
        gr_TextAnswer = "Zu groß? Lies das Level fort!";
        sp_TextAnswer = "¿Demasiado grande? Sáltate del nivel.";
        fr_TextAnswer = "Trop gros? Fais sauter le niveau.";
        ru_TextAnswer = "Слишком крупно? Пропусти уровень.";
        en_TextAnswer = "Too big? Skip the level.";
        it_TextAnswer = "Troppo grande? Salta il livello.";

    }

    /// <summary>
    /// Level 29 adds DoorBoom3 to the door's first child and stores the player in its static
    /// PlayerObject. KeyDestroy replaces KeyOpenDoor on the key. CopyPlayer sets DoorBoom3.count
    /// back to 3 after a death.
    /// </summary>
    void LevelDoorX3Boom()
    {
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Door.transform.GetChild(0).gameObject.AddComponent<DoorBoom3>();
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;
        DoorBoom3.PlayerObject = Player.gameObject;

        ru_TextLevel = "Будь настойчивее! Толкай сильнее!";
        en_TextLevel = "Push it!";
        it_TextLevel = "Sii perserverante! Spingi più forte!";
        fr_TextLevel = "Soit persistant! Pousse plus fort!";
        sp_TextLevel = "¡Sé más tenaz! ¡Empuja más fuerte!";
        gr_TextLevel = "Sei beharrlicher! Stoß stärker.";
        pr_TextLevel = "Seja mais insistente! Empurra \ncom mais força!";
        ja_TextLevel = "もっと強くなってください！ \n強く押してください！";
        ch_TextLevel = "坚决一点儿！有力地碰！";
        ko_TextLevel = "조금만 참으세요! 더 세게 밀어 보세요!";       

        ko_TextAnswer = "삼초 동안 문을 밀어 보세요.";
        ch_TextAnswer = "碰门三秒。";
        ja_TextAnswer = "3秒間の間にドアを押してください。";
        pr_TextAnswer = "Empurra a porta durante de três segundos.";
        gr_TextAnswer = "Stoß die Tür binnen drei Sekunden.";
        sp_TextAnswer = "Empuja la pared durante tres segundos.";
        fr_TextAnswer = "Pousse la porte pendant trois secondes.";
        ru_TextAnswer = "Толкай дверь в течение трех секунд.";
        en_TextAnswer = "Push the door during three seconds.";
        it_TextAnswer = "Spingi la porta per tre secondi.";
    }

    /// <summary>
    /// Level 45 opens the door at once when the Thirty preference equals "Open", using the DoorOpen
    /// clip from StandartSettings. The key always swaps KeyOpenDoor for KeyDestroy.
    /// </summary>
    void LevelContinue()
    {
        if (PlayerPrefs.GetString("Thirty") == "Open")
        {
            Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);            
        }
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;

        ru_TextLevel = "Этот уровень можешь не проходить";
        en_TextLevel = "You can skip this level";
        it_TextLevel = "Puoi non fare questo livello";
        fr_TextLevel = "Tu peut ne pas passer ce niveau";
        sp_TextLevel = "Puedes saltar de este nivel";
        gr_TextLevel = "Du kannst diese Level nicht spielen";
        pr_TextLevel = "Este nível pode deixar sem fazer";
        ja_TextLevel = "あなたはこのレベルを通過することはできません。";
        ch_TextLevel = "这个关卡你可以不通过";
        ko_TextLevel = "이 레벨은 건너뛰어도 됩니다. ";        

        ko_TextAnswer = "기본 메뉴로 돌아가서 `플레이\" 버튼을 누르세요.";
        ch_TextAnswer = "进炙单和按`玩\"。";
        ja_TextAnswer = "メインメニューに移動して,\n\"遊ぶ`をクリックします。";
        pr_TextAnswer = "Voltar ao menu principal e clicar em \"Jogar`.";
        gr_TextAnswer = "Geh ins Grundmenü zurück und klick \"Spielen` an.";
        sp_TextAnswer = "Sal al menú principal y presiona \"Jugar`.";
        fr_TextAnswer = "Ouvre le menu principal et clique \"Jouer`.";
        ru_TextAnswer = "Выйди в главное меню и нажми \"Играть`.";
        en_TextAnswer = "Go to the main menu and click \"Play`.";
        it_TextAnswer = "Vai al menu principale e premi \"Giocare`.";
    }

    /// <summary>
    /// Level 16 shows the draggable platform and draws its first child at order 7. It hides level
    /// children 1 and 2 and the spines on the platform.
    /// </summary>
    void LevelPlatform()
    {
        PlatformDragAndDrop.SetActive(true);
        PlatformDragAndDrop.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sortingOrder = 7;
        Level.transform.GetChild(2).gameObject.SetActive(false);
        Level.transform.GetChild(1).gameObject.SetActive(false);
        SpinesPlatform.SetActive(false);

        ru_TextLevel = "Что нам стоит мост построить?";
        en_TextLevel = "Bridge or elevator";
        it_TextLevel = "Ponte o ascensore";
        fr_TextLevel = "Le pont ou l’ascenseur";
        sp_TextLevel = "El puente o ascensor";
        gr_TextLevel = "Brücke oder Fahrstuhl";
        pr_TextLevel = "Ponte ou elevador";
        ja_TextLevel = "橋またはエレベーター";
        ch_TextLevel = "桥还是电梯";
        ko_TextLevel = "다리나 엘리베이터";        

        ko_TextAnswer = "지도에서 플랫폼을 찾아보고 손가락으로 붙잡고 놓지 않아서 다리나 엘리베이터처럼 옮겨 보세요.";
        ch_TextAnswer = "在地图找平台，像桥还是电梯一样用手指按着搬平台。";
        ja_TextAnswer = "地図でプラットフォームを見つけて、指で持ち、橋やエレベーターのように動かします。";
        pr_TextAnswer = "Encontrar no mapa plataforma e, assegurando-a com dedo, move-la como uma ponte ou elevador.";
        gr_TextAnswer = "Find die Rampe auf der Karte, halte sie mit dem Finger und zieh sie nach als die Brücke oder der Fahrstuhl.";
        sp_TextAnswer = "Busca la plataforma \nen el mapa, y manteniéndola con el dedo, arrástrela como el puente o el ascensor.";
        fr_TextAnswer = "Trouve sur la carte une plate-forme et, la retenant par le doigt, déplace-la comme un pont ou un ascenseur.";
        ru_TextAnswer = "Найди на карте платформу и, удерживая её пальцем, передвигай её как мост или лифт.";
        en_TextAnswer = "Find a platform on the level and move it with your finger as a bridge or an elevator.";
        it_TextAnswer = "Trova sulla mappa la piattaforma e tenendola premuta con il dito, spostala come ponte o ascensore.";

    }

    /// <summary>
    /// Level 21 swaps the key to KeyDestroy and shows the sign object. CopyPlayer clears that
    /// sign's flag when it closes the door again.
    /// </summary>
    void LevelClickCloseDoor()
    {
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;
        TextCloseDoor.SetActive(true);

        ru_TextLevel = "Не проходи мимо";
        en_TextLevel = "Do not pass by the...";
        it_TextLevel = "Non andare oltre";
        fr_TextLevel = "Ne passe pas outre";
        sp_TextLevel = "No pases por aquí";
        gr_TextLevel = "Geh nicht vorbei!";
        pr_TextLevel = "Não passe ao lado";
        ja_TextLevel = "通過しないでください";
        ch_TextLevel = "别经过";
        ko_TextLevel = "지나가지 마세요"; 

        ko_TextAnswer = "간판을 눌러 보세요.";
        ch_TextAnswer = "用手指按牌子。";
        ja_TextAnswer = "ネームプレートを指で押します";
        pr_TextAnswer = "Pressionar a tabela com o dedo.";
        gr_TextAnswer = "Klick auf die Tabelle mit dem Finger an.";
        sp_TextAnswer = "Presiona a la cartela.";
        fr_TextAnswer = "Donne le coup de doigt sur la table.";
        ru_TextAnswer = "Нажми пальцем на табличку.";
        en_TextAnswer = "Click on the nameplate with your finger and the door will open.";
        it_TextAnswer = "Clicca con il dito sulla targa.";
    }

    /// <summary>
    /// Level 46 adds PlayerSteals to the player. A death here reloads the scene instead of
    /// respawning.
    /// </summary>
    void LevelPlayerSteals()
    {
        Player.gameObject.AddComponent<PlayerSteals>();

        ru_TextLevel = "Эй, ты где?";
        en_TextLevel = "Hey, where are you?";
        it_TextLevel = "Ehi, dove sei?";
        fr_TextLevel = "Ohé, où es-tu?";
        sp_TextLevel = "Oye, ¿dónde estás?";
        gr_TextLevel = "Hey, wo bist du?";
        pr_TextLevel = "Oi, onde estas?";
        ja_TextLevel = "ねえ、どこにいますか？";
        ch_TextLevel = "喂，你在哪儿？";
        ko_TextLevel = "지금 어디입니까?"; 

        ko_TextAnswer = "못보는 것을 관리하기는 참 힘듭니다. 레벨을 건너뛸 수 있습니다";
        ch_TextAnswer = "操纵看不见的东西很难。\n你可以透过关卡。";
        ja_TextAnswer = "あなたが見ていないものを管理するのは難しいです。 あなたはレベルをスキップすることができます。";
        pr_TextAnswer = "Controlar o que não estas a ver é complicado. Podes deixar o nível sem fazer.";
        gr_TextAnswer = "Es ist schwer, was du nicht siehst, zu kontrollieren. Du kannst das Level nicht fortlassen.";
        sp_TextAnswer = "Es difícil manejar algo que no puedes ver. Puedes saltar del nivel.";
        fr_TextAnswer = "Il est difficile de commander ce que tu ne vois pas. Tu peux faire sauter le niveau.";
        ru_TextAnswer = "Управлять тем, что не видишь - тяжело. Можешь пропустить уровень.";
        en_TextAnswer = "It's hard to control what you don't see. You can skip the level.";
        it_TextAnswer = "E' difficile controllare ciò che non vedi. Puoi saltare il livello.";
    }

    /// <summary>
    /// Level 39 opens the door at start when the KeyMenu preference equals "OpenDoor". It also
    /// lifts KeyPos to y = 10 above the key's x. CopyPlayer skips key restoration for this level.
    /// </summary>
    void LevelKeyMenu()
    {
        if (PlayerPrefs.GetString("KeyMenu") == "OpenDoor")
        {
            Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
        }

        KeyPos.transform.position = new Vector3(Key.transform.position.x, 10, Key.transform.position.z);

        ru_TextLevel = "Ключ где-то рядом!";
        en_TextLevel = "The key is over there.";
        it_TextLevel = "La chiave è qui vicino \nda qualche parte!";
        fr_TextLevel = "La clef c'est tout près !  à côté de...";
        sp_TextLevel = "¡La llave está cerca!";
        gr_TextLevel = "Der Schlüssel ist irgendwo \nin der Nähe.";
        pr_TextLevel = "A chave está por perto!";
        ja_TextLevel = "鍵はどこか近くにある！";
        ch_TextLevel = "钥匙在这旁边！";
        ko_TextLevel = "열쇠는 바로 옆에 있습니다!"; 

        ko_TextAnswer = "기본 메뉴로 돌아가서 열쇠가 거기에 있습니다. 열쇠를 눌러 보세요.";
        ch_TextAnswer = "进炙单，钥匙在那儿。按它。";
        ja_TextAnswer = "メインメニューに出て、\n鍵がそこにあります。 それをクリックします。";
        pr_TextAnswer = "Sair para o menu principal, a chave encontra-se lá. Pressiona-o.";
        gr_TextAnswer = "Geh ins Grundmenü zurück, der Schlüssel ist dort. Klick ihn an.";
        sp_TextAnswer = "Sal al menú principal, la llave está aquí. Presiónala.";
        fr_TextAnswer = "Ouvre le menu principal, la clef est là. Clique la clef.";
        ru_TextAnswer = "Выйди в главное меню, ключ там. Нажми на него.";
        en_TextAnswer = "Go to the main menu, the key is there. Click on it.";
        it_TextAnswer = "Vai al menu principale, la chiave è lì. Fai clic su di essa.";
    }

    /// <summary>
    /// Level 27 adds SizePlayer and starts the key at slot 8. CopyPlayer resets the player to unit
    /// scale after a death.
    /// </summary>
    void LevelSizePlayer()
    {
        Player.gameObject.AddComponent<SizePlayer>();
        KeyPos.transform.position = positionKey[8].position;

        ru_TextLevel = "Вот это тебя плющит!";
        en_TextLevel = "Honey, I shrunk the...";
        it_TextLevel = "Perché tutto è così grande?";
        fr_TextLevel = "Pourquoi tout est aussi gros?";
        sp_TextLevel = "¿Porque todo es muy grande?";
        gr_TextLevel = "Warum ist alles so groß?";
        pr_TextLevel = "Porque tudo é tão grande?";
        ja_TextLevel = "なぜすべてがとても大きいのですか？";
        ch_TextLevel = "为什么一切很大？";
        ko_TextLevel = "모두는 왜 그렇게 큽니까?"; 

        ko_TextAnswer = "작아지기 전에 레벨을 완료하거나  건너뛰세요.";
        ch_TextAnswer = "你缩小以前，\n来得及通过关卡，\n还是透过关卡。";
        ja_TextAnswer = "あなたがすべてで減少するまで、急いでレベルをを渡してまたはレベルをスキップしてください。";
        pr_TextAnswer = "Faça o nível antes de diminuir-se ou deixe o nível sem fazer.";
        gr_TextAnswer = "Schaff das Level, solange du völlig klein wirst, oder lies das Level fort.";
        sp_TextAnswer = "Pasa el nivel, hasta que no disminuyas completamente. \nO sáltate del nivel.";
        fr_TextAnswer = "Aie le temps de passer le niveau avant que tu ne devienne trop petit, ou fais sauter le niveau.";
        ru_TextAnswer = "Успей пройти уровень, пока тебя не расплющило или пропусти уровень.";
        en_TextAnswer = "Skip the level, if you can't pass it before you became an atom.";
        it_TextAnswer = "Affrettati a passare il livello, fino a quando tu non ti sei rimpicciolito del tutto, o salta il livello.";
    }

    /// <summary>
    /// Level 28 raises musicOffLevel, which Update watches, swaps the key to KeyDestroy, and starts
    /// it at slot 6.
    /// </summary>
    void LevelMusicOff()
    {
        musicOffLevel = true;
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;
        KeyPos.transform.position = positionKey[6].position;

        ru_TextLevel = "Здесь слишком шумно!";
        en_TextLevel = "Too noisy here!";
        it_TextLevel = "Qui è troppo rumoroso!";
        fr_TextLevel = "Il y a trop de bruit ici!";
        sp_TextLevel = "¡Hay mucho ruido!";
        gr_TextLevel = "Hier ist zu geräuschvoll!";
        pr_TextLevel = "Aqui é muito barulho!";
        ja_TextLevel = "ここではあまり騒々しいです！";
        ch_TextLevel = "这儿很热闹！";
        ko_TextLevel = "여기에는 엄청 시끄럽네요!"; 

        ko_TextAnswer = "정지 버튼을 누르고 게임의 소리를 꺼 보세요.";
        ch_TextAnswer = "按停顿和关游戏的声音。";
        ja_TextAnswer = "休止を押すと、\nゲームのサウンドをオフにします。";
        pr_TextAnswer = "Clicar em pause e baixar o som do jogo.";
        gr_TextAnswer = "Klick die Pause an und schalte den Laut des Spieles aus.";
        sp_TextAnswer = "Pausa el juego y baja el volumen.";
        fr_TextAnswer = "Presse une pause et débranche le son.";
        ru_TextAnswer = "Нажми на паузу и выключи звук в игре.";
        en_TextAnswer = "Go to the pause menu and turn off the sound.";
        it_TextAnswer = "Premi per mettere in pausa e spegni il suono del gioco.";
    }

    /// <summary>
    /// Level 43 swaps the key to KeyDestroy. It also advances the saved level only when it is
    /// exactly 43: a save of 43 becomes 44, while a save of 45 is left alone.
    /// </summary>
    void LevelNextLevel()
    {
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;

        if (PlayerPrefs.GetInt("level") == 43)
        {
            PlayerPrefs.SetInt("level", 44);
        }

        ru_TextLevel = "Го, на следующий уровень!";
        en_TextLevel = "Go to the next level!";
        it_TextLevel = "Andiamo al livello successivo!";
        fr_TextLevel = "Allons au niveau suivant!";
        sp_TextLevel = "¡Vamos al siguiente nivel!";
        gr_TextLevel = "Gehen wir ans weitere Level!";
        pr_TextLevel = "Vamos para o nível seguinte!";
        ja_TextLevel = "次のレベルに行きましょう！";
        ch_TextLevel = "去下个关卡！";
        ko_TextLevel = "다음 레벨로 갑시다! "; 

        ko_TextAnswer = "레벨 메뉴로 들어가서44 번째 레벨을 골라 보세요.";
        ch_TextAnswer = "去选关卡的菜单和选择第44个关卡。";
        ja_TextAnswer = "レベル選択メニューに進み、レベル44を選択します。";
        pr_TextAnswer = "Passar ao menu de seleção de níveis e escolha o nível 44.";
        gr_TextAnswer = "Geh ins Levelmenü und  wähl das 44. Level.";
        sp_TextAnswer = "Pasa al menú de niveles y elige el nivel 44.";
        fr_TextAnswer = "Passe au menu d’option des niveaux et choisie le niveau 44.";
        ru_TextAnswer = "Перейди в меню выбора уровней и выбери 44 уровень.";
        en_TextAnswer = "Go to the level menu and choose the 44th level.";
        it_TextAnswer = "Vai nel menu di selezione dei livelli e scegli il livello 44.";
    }

    /// <summary>
    /// Level 10 gives the key a default Rigidbody2D and a solid, smaller collider, so it can be
    /// pushed instead of picked up. It starts at slot 4 with the KeyAnimatorBlesk controller, and
    /// the Player and Finish tags are swapped.
    /// </summary>
    void LevelKeyRigidbody()
    {
        KeyPos.transform.position = positionKey[4].position;
        Key.AddComponent<Rigidbody2D>();
        Key.GetComponent<BoxCollider2D>().isTrigger = false;
        Key.GetComponent<BoxCollider2D>().offset = new Vector2(0.0139055f, 0.0043255f);
        Key.GetComponent<BoxCollider2D>().size = new Vector2(0.2459398f, 0.2051825f);
        Key.GetComponent<Animator>().runtimeAnimatorController = KeyAnimatorBlesk;
        Player.gameObject.tag = "Finish";
        Door.transform.GetChild(0).tag = "Player";

        ru_TextLevel = "Какой тяжелый ключ!";
        en_TextLevel = "So heavy key!";
        it_TextLevel = "Che chiave pesante!";
        fr_TextLevel = "La clef est tellement lourde!";
        sp_TextLevel = "¡Qué llave muy pesada!";
        gr_TextLevel = "So schwerer Schlüssel!";
        pr_TextLevel = "Que chave tão pesada!";
        ja_TextLevel = "なんと重いキー！";
        ch_TextLevel = "那么重钥匙！";
        ko_TextLevel = "열쇠는 진짜 무겁네요!"; 

        ko_TextAnswer = "열쇠로 뛰어가서 문쪽으로 열쇠는 밀어 보세요.";
        ch_TextAnswer = "向钥匙跑和向门方面碰它。";
        ja_TextAnswer = "鍵へ走り、\nドアの方に押します。";
        pr_TextAnswer = "Pega a chave e empurra-a em direção da porta.";
        gr_TextAnswer = "Lauf zum Schlüssel und zieh ihn zur Tür nach.";
        sp_TextAnswer = "Corre a la llave y empújala a la pared.";
        fr_TextAnswer = "Cours vers la clef et pousse-la à la direction de la porte.";
        ru_TextAnswer = "Беги к ключу и толкай его в сторону двери.";
        en_TextAnswer = "Go to the key and push it towards the door.";
        it_TextAnswer = "Corri alla chiave e spingila nella direzione della porta.";
    }

    /// <summary>
    /// Level 36 starts KeyPos at slot 1, replaces the jump button with Button_Jumpsss, and shows
    /// the KeyForKeys3 set instead of the single key.
    /// </summary>
    void LevelJumpsss()
    {
        KeyPos.transform.position = positionKey[1].position;
        Joystick.Button_Jump.gameObject.SetActive(false);
        Joystick.Button_Jumpsss.gameObject.SetActive(true);
        Key.SetActive(false);
        KeyForKeys3.SetActive(true);

        ru_TextLevel = "Прыгай сколько влезет!";
        en_TextLevel = "Jump all you want!";
        it_TextLevel = "Salta quanto vuoi!";
        fr_TextLevel = "Saute combien tu veux!";
        sp_TextLevel = "¡Salta todo lo que quieras!";
        gr_TextLevel = "Spring nach Herzenslust!";
        pr_TextLevel = "Salta quanto quiser!";
        ja_TextLevel = "あなたが望むだけジャンプしてください！";
        ch_TextLevel = "愿意要多少就跳多少！";
        ko_TextLevel = "얼마든지 뛰어내리세요!";      

        ko_TextAnswer = "점프 버튼을 여러번 씩 누르면 더 높게 올라갈 수 있습니다.";
        ch_TextAnswer = "为了登上尽可能高，\n按跳跃一连几次。";
        ja_TextAnswer = "できるだけ高くするには、\nジャンプを数回続けて押します。";
        pr_TextAnswer = "Pressionar em saltar várias vezes seguidos para subir mais alto.";
        gr_TextAnswer = "Klick den Sprung mehrmals nacheinander, um so hoch wie möglich hinaufzusteigen.";
        sp_TextAnswer = "Presiona la salta una y otra vez para subirse a lo más alto que puedas.";
        fr_TextAnswer = "Clique le saut plusieurs fois de suite pour se monter le plus haut possible.";
        ru_TextAnswer = "Нажимай на прыжок несколько раз подряд, чтобы подняться как можно выше.";
        en_TextAnswer = "Press the jump several times in a row to rise as high as possible.";
        it_TextAnswer = "Clicca sul salto diverse volte di fila per salire più in alto possibile.";
    }

    /// <summary>
    /// Level 11 replaces the left and right buttons with their Run versions. CopyPlayer calls
    /// MoveStop after a death.
    /// </summary>
    void LevelPersRun()
    {
        Joystick.Button_Left.gameObject.SetActive(false);
        Joystick.Button_Right.gameObject.SetActive(false);
        Joystick.Button_LeftRun.gameObject.SetActive(true);
        Joystick.Button_RightRun.gameObject.SetActive(true);

        ru_TextLevel = "Куда тебя несет?";
        en_TextLevel = "Somebody stop me!";
        it_TextLevel = "E' impossibile fermarsi";
        fr_TextLevel = "Impossible de s’arrêter";
        sp_TextLevel = "No es posible pararse";
        gr_TextLevel = "Unmöglich bleibenzustehen";
        pr_TextLevel = "Impossível de parar";
        ja_TextLevel = "停止することは不可能です";
        ch_TextLevel = "不可能停";
        ko_TextLevel = "멈출 수 없습니다."; 

        ko_TextAnswer = "당신을 멈출 수 없습니다. 레벨을 건너뛰세요.";
        ch_TextAnswer = "你不可以被停。透过关卡。";
        ja_TextAnswer = "あなたは止めることはできません。 レベルをスキップします。";
        pr_TextAnswer = "Já é impossível te parar. Deixe o nível.";
        gr_TextAnswer = "Man kann dich nicht zurückhalten. Lies das Level fort.";
        sp_TextAnswer = "Nada puede detenerte. Sáltate del nivel.";
        fr_TextAnswer = "On ne t’arrête plus. Fais sauter le niveau.";
        ru_TextAnswer = "Тебя уже не остановить. Пропусти уровень.";
        en_TextAnswer = "No one will stop you. Skip the level.";
        it_TextAnswer = "Non è possibile fermarti. Salta il livello.";
    }

    /// <summary>
    /// Level 40 adds TapTapOpenDoor and a trigger collider, slightly wider than level 25's, to the
    /// door's first child. The key swaps to KeyDestroy, and CopyPlayer resets the tap counter to 0.
    /// </summary>
    void LevelTapTap()
    {
        Door.transform.GetChild(0).gameObject.AddComponent<TapTapOpenDoor>();
        var doorCollider = Door.transform.GetChild(0).gameObject.AddComponent<BoxCollider2D>();
        doorCollider.isTrigger = true;
        doorCollider.offset = new Vector2(-0.1398f, 0f);
        doorCollider.size = new Vector2(0.8294f, 1.271169f);
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;

        ru_TextLevel = "Тук-тук-тук! Кто там?";
        en_TextLevel = "Knock-knock-knock! Who's there?";
        it_TextLevel = "Toc toc toc! Chi è?";
        fr_TextLevel = "Toc toc toc! Qui est là?";
        sp_TextLevel = "¡Toc, toc, toc! ¿Quién es?";
        gr_TextLevel = "Poch-poch-poch! Wer ist da?";
        pr_TextLevel = "Tuk-tuk-tuk! Quem é?";
        ja_TextLevel = "とんとん！ そこには誰ですか？";
        ch_TextLevel = "砰砰砰！谁在那儿？";
        ko_TextLevel = "똑똑똑! 누구세요?";        

        ko_TextAnswer = "손가락으로 문을 세번씩 누르세요.";
        ch_TextAnswer = "用手指按门三次。";
        ja_TextAnswer = "ドアに指で3回押してください。";
        pr_TextAnswer = "Pressiona a porta com o dedo três vezes.";
        gr_TextAnswer = "Klick die Tür dreimal mit dem Finger an.";
        sp_TextAnswer = "Presiona la pared tres veces.";
        fr_TextAnswer = "Clique la porte par le doigt trois fois.";
        ru_TextAnswer = "Нажми пальцем на дверь три раза.";
        en_TextAnswer = "Click on the door three times.";
        it_TextAnswer = "Premi con il dito sulla porta tre volte.";
    }

    /// <summary>
    /// Level 15 shows the star panel the first time and replaces the single key with the KeyDeaths
    /// group that CopyPlayer restores child by child.
    /// </summary>
    void LevelKeysDeath()
    {
        CanvasStarMethod();
        Key.SetActive(false);
        KeyDeaths.SetActive(true);

        ru_TextLevel = "Копий много, оригинал один";
        en_TextLevel = "Just one";
        it_TextLevel = "Le copie sono tante, l'originale uno";
        fr_TextLevel = "Il y a beaucoup de copies \net un seul original";
        sp_TextLevel = "Hay muchas copias, pero \nel original es único";
        gr_TextLevel = "Viele Kopien, ein Original";
        pr_TextLevel = "Há muitas cópias quando o \noriginal é único";
        ja_TextLevel = "コピーはたくさんありますが、\nオリジナルは1たけあります。";
        ch_TextLevel = "有很多复制品，但只有一个正品";
        ko_TextLevel = "사본이 많지만 원본은 하나만 있습니다. "; 

        ko_TextAnswer = "필요한 열쇠는 위쪽 열에 있는 네 번째 열쇠입니다.";
        ch_TextAnswer = "你需要的钥匙是在上面的排第四个";
        ja_TextAnswer = "あなたが必要とする鍵は一番上の行の4番目です。";
        pr_TextAnswer = "A chave que precisa é quarta na fila superior.";
        gr_TextAnswer = "Der Schlüssel, den du brauchst, ist 4.iIn der oberen Reihe.";
        sp_TextAnswer = "La llave que necesitas, es la cuarta en la fila alta.";
        fr_TextAnswer = "La clef dont tu as besoin est la quatrième dans le rang supérieur.";
        ru_TextAnswer = "Ключ, который тебе нужен, четвертый в верхнем ряду.";
        en_TextAnswer = "The key you need is the fourth in the top row.";
        it_TextAnswer = "La chiave di cui hai bisogno, è la quarto nella riga in alto.";
    }

    /// <summary>
    /// Level 14 reuses level 7's KeyForKeys set, which is why CopyPlayer handles 7 and 14 together.
    /// It also replaces the jump button with Button_JumpRunStop.
    /// </summary>
    void LevelRunAndJump()
    {
        
        KeyForKeys.SetActive(true);
        Key.SetActive(false);
        Joystick.Button_JumpRunStop.gameObject.SetActive(true);
        Joystick.Button_Jump.gameObject.SetActive(false);

        ru_TextLevel = "Неудобно, но ты справишься! ";
        en_TextLevel = "Move in flight";
        it_TextLevel = "Scomodo, ma puoi farcela!";
        fr_TextLevel = "Il est incommode, mais tu t’acquitte!";
        sp_TextLevel = "Sí, es un poco incómodo, \n¡pero puedes hacerlo!";
        gr_TextLevel = "Unbequem, aber du schaffst!";
        pr_TextLevel = "É incomodo, mas és capaz!";
        ja_TextLevel = "不快ですが、\nあなたはそれを行うことができます！";
        ch_TextLevel = "不方便，但是你办得到！";
        ko_TextLevel = "불편해도 할 수 있습니다!"; 

        ko_TextAnswer = "움직일 때 뛰어내릴 수 없지만 날 때는 움직일 수 있습니다.";
        ch_TextAnswer = "移动时，你不能跳，但飞行时，你能移动。";
        ja_TextAnswer = "あなたが動いている間はジャンプすることはできませんが、飛んでいる移動することはできます。";
        pr_TextAnswer = "Não és capaz de saltar em movimento, mas podes se mover quando voar.";
        gr_TextAnswer = "Du kannst bei der Bewegung nicht springen, aber du kannst dich beim Flug bewegen.";
        sp_TextAnswer = "No puedes saltar en movimiento, pero puedes moverte en vuelo.";
        fr_TextAnswer = "Tu ne peux pas sauter pendant le mouvement, mais tu peux te mouvoir en volant.";
        ru_TextAnswer = "Ты не можешь прыгать во время движения, но ты можешь двигаться в полете.";
        en_TextAnswer = "You can not jump while you are moving, but you can move in flight.";
        it_TextAnswer = "Non si può saltare durante il movimento, ma è possibile spostarsi in volo.";
    }

    /// <summary>
    /// Level 13 turns the camera 180 degrees around z, keeping its x and y angles, so the whole
    /// view is upside down while the world itself is unchanged.
    /// </summary>
    void LevelLevelReversY()
    {        
        MainCamera.transform.localEulerAngles = new Vector3(MainCamera.transform.localEulerAngles.x,
            MainCamera.transform.localEulerAngles.y, 180);

        ru_TextLevel = "Дом вверх дном";
        en_TextLevel = "House upside down";
        it_TextLevel = "La casa è sottosopra";
        fr_TextLevel = "Toute la maison est retournée";
        sp_TextLevel = "La casa está patas arriba";
        gr_TextLevel = "Alles ist kopfüber";
        pr_TextLevel = "A casa com teto para baixo";
        ja_TextLevel = "家は逆さまです。";
        ch_TextLevel = "房子倒转";
        ko_TextLevel = "난잡하게 어질러진 집";       

        ko_TextAnswer = "그런 쉬운 레벨 완료하기는 게으르면 레벨을 건너뛰세요.";
        ch_TextAnswer = "如果你很懒通过这个关卡，\n就透过关卡。";
        ja_TextAnswer = "そのような単純なレベルを通り過ぎる怠惰ならば、スキップしてください。";
        pr_TextAnswer = "Caso tiver preguiça para fazer o nível tão simples - deixe-o sem fazer.";
        gr_TextAnswer = "Wenn du so faul, um dieses Level zu spielen, dann lies es fort.";
        sp_TextAnswer = "Si estás demasiado perezoso para pasar este nivel tan fácil - sáltate de él.";
        fr_TextAnswer = "Si tu n’as pas envie de passer le niveau aussi simple - le fais sauter.";
        ru_TextAnswer = "Если лень проходить такой простой уровень - пропусти его.";
        en_TextAnswer = "If you are too lazy to pass such a simple\nlevel - skip it.";
        it_TextAnswer = "Se non hai voglia di passare un livello così semplice, saltalo.";        
    }

    /// <summary>
    /// Level 41 gives MaterialLight to the level root, several level children, both door sprites,
    /// the key and the player. It switches on the player's first child, starts the key at slot 9,
    /// hides the torches, and sets a black background.
    /// </summary>
    void LevelWithoutLight()
    {
        Level.GetComponent<SpriteRenderer>().material = MaterialLight;
        Level.gameObject.transform.GetChild(1).GetComponent<SpriteRenderer>().material = MaterialLight;
        Level.gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().material = MaterialLight;
        Level.gameObject.transform.GetChild(4).transform.GetChild(0).GetComponent<SpriteRenderer>().material = MaterialLight;
        Level.gameObject.transform.GetChild(4).transform.GetChild(1).GetComponent<SpriteRenderer>().material = MaterialLight;
        Door.transform.GetChild(0).GetComponent<SpriteRenderer>().material = MaterialLight;
        Key.GetComponent<SpriteRenderer>().material = MaterialLight;
        Door.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().material = MaterialLight;
        Door.transform.GetChild(1).gameObject.GetComponent<SpriteRenderer>().material = MaterialLight;
        Player.GetComponent<SpriteRenderer>().material = MaterialLight;
        Player.transform.GetChild(0).gameObject.SetActive(true);
        KeyPos.transform.position = positionKey[9].position;        
        Torchs.SetActive(false);
        MainCamera.backgroundColor = colorBlack;        

        ru_TextLevel = "Кто выключил свет?";
        en_TextLevel = "Who turned out the lights?";
        it_TextLevel = "Chi ha spento la luce?";
        fr_TextLevel = "Qui a éteint la lumière?";
        sp_TextLevel = "¿Quién apagó la luz?";
        gr_TextLevel = "Wer hat das Licht ausgeschaltet?";
        pr_TextLevel = "Quem desligou a luz?";
        ja_TextLevel = "誰が光を消したのですか？";
        ch_TextLevel = "谁关电灯了？";
        ko_TextLevel = "불은 누가 껐습니까?"; 

        ko_TextAnswer = "열쇠는 첫 번째 플랫폼 밑에 있습니다.";
        ch_TextAnswer = "钥匙在第一个平台下边。";
        ja_TextAnswer = "キーは最初のプラットフォームの下にあります。";
        pr_TextAnswer = "A chave está abaixo da primeira plataforma.";
        gr_TextAnswer = "Der Schlüssel ist unter 1. Rampe.";
        sp_TextAnswer = "La llave está debajo de la primera plataforma.";
        fr_TextAnswer = "La clef est en bas, sous la première plate-forme.";
        ru_TextAnswer = "Ключ внизу под первой платформой.";
        en_TextAnswer = "The key is under the first platform.";
        it_TextAnswer = "La chiave è sotto la prima piattaforma.";
    }

    /// <summary>
    /// Level 37 instantiates the Scratch prefab, moves the exit to (3.567, -1.832), and starts the
    /// key at slot 3. It pushes the door, level, key and player sprites to negative sorting orders.
    /// A death here reloads the scene.
    /// </summary>
    void LevelScratch()
    {
        Instantiate(Scratch);
        Exit.gameObject.transform.position = new Vector3(3.567f, -1.832f, 0f);
        KeyPos.transform.position = positionKey[3].position;
        Door.transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = -5;
        Door.transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = -4;
        Level.GetComponent<SpriteRenderer>().sortingOrder = -10;
        Level.transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = -8;
        Level.transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = -8;
        Level.transform.GetChild(4).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = -8;
        Level.transform.GetChild(4).GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = -8;
        Level.transform.GetChild(5).GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = -9;
        Level.transform.GetChild(5).GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = -9;
        Level.transform.GetChild(5).GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = -9;
        Key.GetComponent<SpriteRenderer>().sortingOrder = -2;
        Player.gameObject.GetComponent<SpriteRenderer>().sortingOrder = -9;

        ru_TextLevel = "Стирай с умом!";
        en_TextLevel = "Be smart.";
        it_TextLevel = "Pensa, prima di fare";
        fr_TextLevel = "Pense avant d’agir";
        sp_TextLevel = "Piensa antes de hacer";
        gr_TextLevel = "Besser zweimal messen als \neinmal vergessen";
        pr_TextLevel = "Pense antes de fazer";
        ja_TextLevel = "する前に、考えてください。";
        ch_TextLevel = "干什么的以前想一想";
        ko_TextLevel = "무엇인가를 하기 전에 생각해 보세요."; 

        ko_TextAnswer = "나가는 곳하고 열쇠로 가는 길은 쉽게 하려면 네모를 문질러 닦아 보세요. ";
        ch_TextAnswer = "为了简化向钥匙和出口道路，\n拭积木";
        ja_TextAnswer = "キーと出口への行き方を単純化するために、\nキューブを消去します。";
        pr_TextAnswer = "Limpar os cubos de forma a facilitar o caminho para chave e saída.";
        gr_TextAnswer = "Wisch die Bausteine weg, um den Weg zum Schlüssel und zum Abgang vereinzufachen.";
        sp_TextAnswer = "Elimina los bloques para facilitar el camino hasta la llave y la salida.";
        fr_TextAnswer = "Efface les cubes pour simplifier la route vers la clef et la sortie.";
        ru_TextAnswer = "Стирай кубики так, чтобы упростить путь к ключу и выходу.";
        en_TextAnswer = "Erase the cubes so as to simplify the path to the key and exit.";
        it_TextAnswer = "Cancella i cubetti in modo da semplificare il percorso alla chiave e uscire.";
    }

    /// <summary>
    /// Level 42 starts the key at slot 1 and rescales both walls' Wall children. It then replaces
    /// KeyOpenDoor with KeyActiveWalls, handing it the door, both walls and Flash. CopyPlayer puts
    /// the walls back and switches them off after a death.
    /// </summary>
    void LevelWalls()
    {
        KeyPos.transform.position = positionKey[1].position;
        WallLeft.transform.FindChild("Wall").transform.localScale = new Vector3(24.75f, 12.92231f, 12.92231f);
        WallRight.transform.FindChild("Wall").transform.localScale = new Vector3(24.75f, 12.92231f, 12.92231f);
        Destroy(Key.GetComponent<KeyOpenDoor>());
        Key.AddComponent<KeyActiveWalls>().Door = Door;
        Key.GetComponent<KeyActiveWalls>().WallLeft = WallLeft;
        Key.GetComponent<KeyActiveWalls>().WallRight = WallRight;
        Key.GetComponent<KeyActiveWalls>().Flash = this.Flash;

       ru_TextLevel = "Передохни";
       en_TextLevel = "Relax";
       it_TextLevel = "Riposati";
       fr_TextLevel = "Reposer";
       sp_TextLevel = "Descansa un rato";
       gr_TextLevel = "Mache eine Pause";
       pr_TextLevel = "Descansa";
       ja_TextLevel = "休息";
       ch_TextLevel = "休息一下";
       ko_TextLevel = "좀 쉬세요!"; 

       ko_TextAnswer = "열쇠를 가지고 가서 정지 버튼을 누르고 게임을 계속 하세요.";
       ch_TextAnswer = "带钥匙，按停顿，\n然后继续玩游戏。";
       ja_TextAnswer = "鍵をとってください、\n休止を押してください、\nそして、ゲームを続けてください。";
       pr_TextAnswer = "Pega a chave, pressiona pause e depois de descansar renova o jogo.";
       gr_TextAnswer = "Nimm den Schlüssel, klick Pause an und spiel weiter.";
       sp_TextAnswer = "Toma la llave, pausa y después sigue con el juego.";
       fr_TextAnswer = "Prend la clef, presse la pause, et puis continue le jeu.";
       ru_TextAnswer = "Возьми ключ, нажми на паузу, а затем продолжи игру.";
       en_TextAnswer = "Take the key, click on \"Pause`, have a rest then click on \"Continue`.";
       it_TextAnswer = "Prendi la chiave, fai una pausa, e poi prosegui il gioco.";
    }

    /// <summary>
    /// Level 48 starts the key at slot 4 and swaps KeyOpenDoor for KeyDestroy.
    /// </summary>
    void LevelShare()
    {
        Destroy(Key.GetComponent<KeyOpenDoor>());
        KeyPos.transform.position = positionKey[4].position;
        Key.AddComponent<KeyDestroy>().Flash = this.Flash;

        ru_TextLevel = "Если бы у меня была эта игра,\nя бы с тобой поделился";
        en_TextLevel = "Share it with your friends";
        it_TextLevel = "Se avessi avuto questo gioco,\nl'avrei condivisa con te";
        fr_TextLevel = "Si j’ai ce jeu, je le partagerais avec toi";
        sp_TextLevel = "Si tuviera este juego, te \ncompartiría contigo";
        gr_TextLevel = "Wenn ich dieses Spiel \nhätte, teilte ich mit dir";
        pr_TextLevel = "Caso tiver esse jogo \npartilharia contigo";
        ja_TextLevel = "このゲームがあれば、、\n私はあなたと分担するでしょう";
        ch_TextLevel = "如果我有这个游戏，我和你就分享";
        ko_TextLevel = "저는 이 게임이 있다면 당신와 \n꼭 공유하겠습니다. "; 

        ko_TextAnswer = "`정지\" 버튼을 누르고 `공유\" 버튼을 눌러 보세요.";
        ch_TextAnswer = "按`停顿\"，然后`分享\"。";
        ja_TextAnswer = "「一時停止」をクリックしてから「共有」をクリックします。";
        pr_TextAnswer = "Clicar em \"Pause`, a seguir em \"Partilhar`.";
        gr_TextAnswer = "Klick \"Pause` an, dann \"Teilen`.";
        sp_TextAnswer = "Presiona \"Pausa`, luego \"Compartir`";
        fr_TextAnswer = "Clique  la \"Pause`, et puis \"Partager`.";
        ru_TextAnswer = "Нажми \"Пауза`, затем \"Поделиться`.";
        en_TextAnswer = "Click on \"Pause`, then \"Share`.";
        it_TextAnswer = "Premi \"Pausa`, poi \"Condividi`.";
    }

    /// <summary>
    /// Hides the key at once, waits timeOpenDoor seconds of scaled time, then plays doorAnimPlay. A
    /// pause with timeScale 0 therefore delays the opening.
    /// </summary>
    IEnumerator DoorOpen()
    {
        Key.SetActive(false);
        yield return new WaitForSeconds(timeOpenDoor);
        Door.GetComponent<Animation>().Play(LevelSettings.doorAnimPlay);
    }

    /// <summary>
    /// Loops forever in steps of timeFrizePlayer seconds. At 3 s it stops the player and hides
    /// Left, Right and Jump; at 6 s it shows them again, at 9 s hides them, and so on. The loop has
    /// no exit, so it stops only when coroutines on this component stop.
    /// </summary>
    IEnumerator FreezPlayer()
    {
        while (true)
        {
            yield return new WaitForSeconds(timeFrizePlayer);
            Player.MoveStop();
            
            Joystick.Button_Left.gameObject.SetActive(false);
            Joystick.Button_Right.gameObject.SetActive(false);
            Joystick.Button_Jump.gameObject.SetActive(false);

            yield return new WaitForSeconds(timeFrizePlayer);

            Joystick.Button_Left.gameObject.SetActive(true);
            Joystick.Button_Right.gameObject.SetActive(true);
            Joystick.Button_Jump.gameObject.SetActive(true);
        }
    }
}
