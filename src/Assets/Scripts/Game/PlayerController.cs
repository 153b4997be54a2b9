/*
 * Moves the player's Rigidbody2D in response to button calls. The Left, Right, Run and Stop
 * methods set a direction that Update turns into horizontal velocity, and the jump methods add
 * vertical force through Push. The private grounded flag is cleared by every jump or gravity flip
 * and set again by any collision. Public flags choose the rules: gravity makes Jump flip gravity
 * instead, twoJump limits jumps to countJump, and gravityUpDown flips gravity on each landing.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	public bool isDead;
	public int countJump;
	public float speedRun;
	public float jumpImpulse;
	public bool gravity;
	public bool gravityUpDown;
	public bool twoJump;
	public float velocityY;
	public Rigidbody2D Rigidbody;

	private int move;
	private bool grounded = true;
	private bool run;

	void Awake()
	{
		Rigidbody = GetComponent<Rigidbody2D>();
	}

	//движение и удержание падения
	void Update()
	{
		// Horizontal speed is move × speedRun × fixedDeltaTime; for example 1 × 500 × 0.02 gives
		// 10 units per second to the right. Vertical velocity is left as it is.
		Rigidbody.velocity = new Vector2(move * speedRun * Time.fixedDeltaTime, Rigidbody.velocity.y);
		// A non-zero velocityY acts as a floor on vertical speed; for example, with -2 the player
		// falls no faster than 2 units per second.
		if (velocityY != 0 && Rigidbody.velocity.y < velocityY)
		{
			Rigidbody.velocity = new Vector2(Rigidbody.velocity.x, velocityY);
		}
	}

	public void MoveStop()
	{
		move = 0;
		run = false;
	}

	public void LeftDown()
	{
		move = -1;
	}

	public void RightDown()
	{
		move = 1;
	}

	//кнопка отпущена - остановиться, если не бег
	public void MoveUp()
	{
		if (!run)
		{
			move = 0;
		}
	}

	public void LeftRun()
	{
		move = -1;
		run = true;
	}

	public void RightRun()
	{
		move = 1;
		run = true;
	}

	//прыжок с земли, при двойном прыжке - пока есть прыжки
	public void Jump()
	{
		if (gravity)
		{
			Gravity();
			return;
		}
		// With twoJump off, any press while grounded jumps; with it on, each jump uses up one of
		// countJump, and at zero Jump does nothing.
		if (grounded && (!twoJump || countJump > 0))
		{
			if (twoJump)
			{
				countJump--;
			}
			Push();
		}
	}

	//прыжок даже в воздухе
	public void Jumpsss()
	{
		Push();
	}

	//прыжок только стоя на месте
	public void JumpRunStop()
	{
		if (grounded && move == 0)
		{
			Push();
		}
	}

	//перевернуть гравитацию
	public void Gravity()
	{
		Rigidbody.gravityScale = -Rigidbody.gravityScale;
		grounded = false;
	}

	void Push()
	{
		grounded = false;
		// The force's sign follows gravityScale, so under flipped, negative gravity the push
		// points down, away from the ceiling the player stands on.
		Rigidbody.AddForce(new Vector2(0, jumpImpulse * Mathf.Sign(Rigidbody.gravityScale)));
	}

	//приземление
	void OnCollisionEnter2D(Collision2D collision)
	{
		grounded = true;
		if (gravityUpDown)
		{
			Rigidbody.gravityScale = -Rigidbody.gravityScale;
		}
	}
}
